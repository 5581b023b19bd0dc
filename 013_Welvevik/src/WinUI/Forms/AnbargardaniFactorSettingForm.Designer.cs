using DevExpress.Utils;

namespace Welvevik.WinUI.Forms
{
    partial class AnbargardaniFactorSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnbargardaniFactorSettingForm));
            this.groupControl_FactorTypeKambood = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_FactorTypeKambood = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_FactorTypeMazad = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_FactorTypeMazad = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_Help = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FactorTypeKambood)).BeginInit();
            this.groupControl_FactorTypeKambood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_FactorTypeKambood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FactorTypeMazad)).BeginInit();
            this.groupControl_FactorTypeMazad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_FactorTypeMazad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani)).BeginInit();
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PriceTypeAfterInvoiceKAnbargardani)).BeginInit();
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Help)).BeginInit();
            this.groupControl_Help.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 354);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(579, 52);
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
            // groupControl_FactorTypeKambood
            // 
            this.groupControl_FactorTypeKambood.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FactorTypeKambood.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FactorTypeKambood.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FactorTypeKambood.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FactorTypeKambood.Controls.Add(this.radioGroup_FactorTypeKambood);
            this.groupControl_FactorTypeKambood.Location = new System.Drawing.Point(377, 50);
            this.groupControl_FactorTypeKambood.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FactorTypeKambood.Name = "groupControl_FactorTypeKambood";
            this.groupControl_FactorTypeKambood.Size = new System.Drawing.Size(186, 93);
            this.groupControl_FactorTypeKambood.TabIndex = 80;
            this.groupControl_FactorTypeKambood.Text = "درصورت کمبود کالا در انبار";
            // 
            // radioGroup_FactorTypeKambood
            // 
            this.radioGroup_FactorTypeKambood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_FactorTypeKambood.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_FactorTypeKambood.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_FactorTypeKambood.Name = "radioGroup_FactorTypeKambood";
            this.radioGroup_FactorTypeKambood.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_FactorTypeKambood.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_FactorTypeKambood.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_FactorTypeKambood.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ثبت فاکتور خرید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ثبت فاکتور برگشت از فروش")});
            this.radioGroup_FactorTypeKambood.Size = new System.Drawing.Size(182, 71);
            this.radioGroup_FactorTypeKambood.TabIndex = 0;
            // 
            // groupControl_FactorTypeMazad
            // 
            this.groupControl_FactorTypeMazad.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FactorTypeMazad.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FactorTypeMazad.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FactorTypeMazad.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FactorTypeMazad.Controls.Add(this.radioGroup_FactorTypeMazad);
            this.groupControl_FactorTypeMazad.Location = new System.Drawing.Point(79, 50);
            this.groupControl_FactorTypeMazad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FactorTypeMazad.Name = "groupControl_FactorTypeMazad";
            this.groupControl_FactorTypeMazad.Size = new System.Drawing.Size(186, 93);
            this.groupControl_FactorTypeMazad.TabIndex = 81;
            this.groupControl_FactorTypeMazad.Text = "درصورت مازاد کالا در انبار";
            // 
            // radioGroup_FactorTypeMazad
            // 
            this.radioGroup_FactorTypeMazad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_FactorTypeMazad.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_FactorTypeMazad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_FactorTypeMazad.Name = "radioGroup_FactorTypeMazad";
            this.radioGroup_FactorTypeMazad.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_FactorTypeMazad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_FactorTypeMazad.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_FactorTypeMazad.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ثبت فاکتور فروش"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ثبت فاکتور برگشت از خرید")});
            this.radioGroup_FactorTypeMazad.Size = new System.Drawing.Size(182, 71);
            this.radioGroup_FactorTypeMazad.TabIndex = 0;
            // 
            // groupControl_SalePriceTypeAfterInvoiceFAnbargardani
            // 
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.Controls.Add(this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani);
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.Location = new System.Drawing.Point(16, 147);
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.Name = "groupControl_SalePriceTypeAfterInvoiceFAnbargardani";
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.Size = new System.Drawing.Size(249, 106);
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.TabIndex = 82;
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.Text = "مدل ثبت قیمت در صورت مازاد کالا در انبار";
            // 
            // radioGroup_SalePriceTypeAfterInvoiceFAnbargardani
            // 
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Name = "radioGroup_SalePriceTypeAfterInvoiceFAnbargardani";
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بر اساس قیمت فروش"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بر اساس میانگین قیمت خرید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بر اساس آخرین قیمت خرید")});
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Size = new System.Drawing.Size(245, 84);
            this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(185, 15);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(201, 13);
            this.labelControl1.TabIndex = 83;
            this.labelControl1.Text = "نحوه ثبت فاکتور بعد از تایید انبارگردانی ";
            // 
            // groupControl_PriceTypeAfterInvoiceKAnbargardani
            // 
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.Controls.Add(this.radioGroup_PriceTypeAfterInvoiceKAnbargardani);
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.Location = new System.Drawing.Point(320, 147);
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.Name = "groupControl_PriceTypeAfterInvoiceKAnbargardani";
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.Size = new System.Drawing.Size(245, 106);
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.TabIndex = 83;
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.Text = "مدل ثبت قیمت در صورت کمبود کالا در انبار";
            // 
            // radioGroup_PriceTypeAfterInvoiceKAnbargardani
            // 
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Name = "radioGroup_PriceTypeAfterInvoiceKAnbargardani";
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بر اساس آخرین قیمت خرید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بر اساس میانگین قیمت خرید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بر اساس قیمت فروش")});
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Size = new System.Drawing.Size(241, 84);
            this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.TabIndex = 0;
            // 
            // groupControl_Help
            // 
            this.groupControl_Help.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Help.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Help.Controls.Add(this.labelControl3);
            this.groupControl_Help.Controls.Add(this.labelControl2);
            this.groupControl_Help.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl_Help.Location = new System.Drawing.Point(0, 264);
            this.groupControl_Help.Name = "groupControl_Help";
            this.groupControl_Help.Size = new System.Drawing.Size(579, 90);
            this.groupControl_Help.TabIndex = 84;
            this.groupControl_Help.Text = "توضیحات";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(111, 60);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(370, 13);
            this.labelControl3.TabIndex = 85;
            this.labelControl3.Text = "2- مازاد کالا : یعنی اگر موجودی کالا در نرم افزار بیشتر از مقدار شمارش آن باشد ،";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(113, 34);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(368, 13);
            this.labelControl2.TabIndex = 84;
            this.labelControl2.Text = "1- کمبود کالا : یعنی اگر موجودی کالا در نرم افزار کمتر از مقدار شمارش آن باشد ،";
            // 
            // AnbargardaniFactorSettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 406);
            this.Controls.Add(this.groupControl_Help);
            this.Controls.Add(this.groupControl_PriceTypeAfterInvoiceKAnbargardani);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani);
            this.Controls.Add(this.groupControl_FactorTypeMazad);
            this.Controls.Add(this.groupControl_FactorTypeKambood);
            this.Name = "AnbargardaniFactorSettingForm";
            this.Text = "AnbargardaniFactorSettingForm";
            this.Load += new System.EventHandler(this.AnbargardaniFactorSettingForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_FactorTypeKambood, 0);
            this.Controls.SetChildIndex(this.groupControl_FactorTypeMazad, 0);
            this.Controls.SetChildIndex(this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.groupControl_PriceTypeAfterInvoiceKAnbargardani, 0);
            this.Controls.SetChildIndex(this.groupControl_Help, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FactorTypeKambood)).EndInit();
            this.groupControl_FactorTypeKambood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_FactorTypeKambood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FactorTypeMazad)).EndInit();
            this.groupControl_FactorTypeMazad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_FactorTypeMazad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani)).EndInit();
            this.groupControl_SalePriceTypeAfterInvoiceFAnbargardani.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SalePriceTypeAfterInvoiceFAnbargardani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PriceTypeAfterInvoiceKAnbargardani)).EndInit();
            this.groupControl_PriceTypeAfterInvoiceKAnbargardani.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PriceTypeAfterInvoiceKAnbargardani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Help)).EndInit();
            this.groupControl_Help.ResumeLayout(false);
            this.groupControl_Help.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl_FactorTypeKambood;
        private DevExpress.XtraEditors.RadioGroup radioGroup_FactorTypeKambood;
        private DevExpress.XtraEditors.GroupControl groupControl_FactorTypeMazad;
        private DevExpress.XtraEditors.RadioGroup radioGroup_FactorTypeMazad;
        private DevExpress.XtraEditors.GroupControl groupControl_SalePriceTypeAfterInvoiceFAnbargardani;
        private DevExpress.XtraEditors.RadioGroup radioGroup_SalePriceTypeAfterInvoiceFAnbargardani;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl_PriceTypeAfterInvoiceKAnbargardani;
        private DevExpress.XtraEditors.RadioGroup radioGroup_PriceTypeAfterInvoiceKAnbargardani;
        private DevExpress.XtraEditors.GroupControl groupControl_Help;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
