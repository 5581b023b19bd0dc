using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms;

    public class ProductNameCodeIsRepeatForm : MySimpleBaseFixedForm
    {
        private IContainer components = null;
        private LabelControl labelControl_FromFormTop;
        private LabelControl labelControl_FromFormTop2;
        private LabelControl labelControl2;
        private LabelControl labelControl_ProductMainGroupName;
        private LabelControl labelControl_ProductSubGroupName;
        private LabelControl labelControl_FromForm;
        private TextEdit textEdit_ProductMainGroupName;
        private TextEdit textEdit_ProductSubGroupName;
        private TextEdit textEdit_FromForm;
        private LabelControl labelControl1;
        public ProductNameCodeIsRepeatForm(bool Name_Code, string MainName, string SubName, string mylabelCaption, string mylabelText)
        {
            InitializeComponent();
            if (Name_Code)
            {
                this.Text = "نمایش نام تکراری";
                labelControl_FromFormTop.Text = "نام کالا";
            }
            else
            {
                this.Text = "نمایش کد تکراری";
                labelControl_FromFormTop.Text = "کد کالا";
            }
            textEdit_ProductMainGroupName.Text = MainName;
            textEdit_ProductSubGroupName.Text = SubName;
            labelControl_FromForm.Text = mylabelCaption;
            textEdit_FromForm.Text = mylabelText;
        }
        private void ProductNameCodeIsRepeatForm_Load(object sender, System.EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductNameCodeIsRepeatForm));
            this.labelControl_FromFormTop = new LabelControl();
            this.labelControl_FromFormTop2 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl_ProductMainGroupName = new LabelControl();
            this.labelControl_ProductSubGroupName = new LabelControl();
            this.labelControl_FromForm = new LabelControl();
            this.textEdit_ProductMainGroupName = new TextEdit();
            this.textEdit_ProductSubGroupName = new TextEdit();
            this.textEdit_FromForm = new TextEdit();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(this.textEdit_ProductMainGroupName.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit_ProductSubGroupName.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit_FromForm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 173);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(383, 56);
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
            // 
            // labelControl_FromFormTop
            // 
            this.labelControl_FromFormTop.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FromFormTop.Appearance.Options.UseFont = true;
            this.labelControl_FromFormTop.Location = new System.Drawing.Point(249, 16);
            this.labelControl_FromFormTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromFormTop.Name = "labelControl_FromFormTop";
            this.labelControl_FromFormTop.Size = new System.Drawing.Size(38, 13);
            this.labelControl_FromFormTop.TabIndex = 2;
            this.labelControl_FromFormTop.Text = "نام کالا :";
            // 
            // labelControl_FromFormTop2
            // 
            this.labelControl_FromFormTop2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FromFormTop2.Appearance.Options.UseFont = true;
            this.labelControl_FromFormTop2.Location = new System.Drawing.Point(173, 16);
            this.labelControl_FromFormTop2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromFormTop2.Name = "labelControl_FromFormTop2";
            this.labelControl_FromFormTop2.Size = new System.Drawing.Size(65, 13);
            this.labelControl_FromFormTop2.TabIndex = 3;
            this.labelControl_FromFormTop2.Text = "تکراری است .";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(159, 47);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(187, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "اولین موقعیت کالای مشابه ثبت شده در :";
            // 
            // labelControl_ProductMainGroupName
            // 
            this.labelControl_ProductMainGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductMainGroupName.Appearance.Options.UseFont = true;
            this.labelControl_ProductMainGroupName.Location = new System.Drawing.Point(295, 77);
            this.labelControl_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductMainGroupName.Name = "labelControl_ProductMainGroupName";
            this.labelControl_ProductMainGroupName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_ProductMainGroupName.TabIndex = 5;
            this.labelControl_ProductMainGroupName.Text = "گروه اصلی :";
            // 
            // labelControl_ProductSubGroupName
            // 
            this.labelControl_ProductSubGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductSubGroupName.Appearance.Options.UseFont = true;
            this.labelControl_ProductSubGroupName.Location = new System.Drawing.Point(295, 100);
            this.labelControl_ProductSubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductSubGroupName.Name = "labelControl_ProductSubGroupName";
            this.labelControl_ProductSubGroupName.Size = new System.Drawing.Size(58, 13);
            this.labelControl_ProductSubGroupName.TabIndex = 6;
            this.labelControl_ProductSubGroupName.Text = "گروه فرعی :";
            // 
            // labelControl_FromForm
            // 
            this.labelControl_FromForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FromForm.Appearance.Options.UseFont = true;
            this.labelControl_FromForm.Location = new System.Drawing.Point(295, 123);
            this.labelControl_FromForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromForm.Name = "labelControl_FromForm";
            this.labelControl_FromForm.Size = new System.Drawing.Size(38, 13);
            this.labelControl_FromForm.TabIndex = 7;
            this.labelControl_FromForm.Text = "نام کالا :";
            // 
            // textEdit_ProductMainGroupName
            // 
            this.textEdit_ProductMainGroupName.Location = new System.Drawing.Point(24, 75);
            this.textEdit_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductMainGroupName.Name = "textEdit_ProductMainGroupName";
            this.textEdit_ProductMainGroupName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductMainGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductMainGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductMainGroupName.Properties.ReadOnly = true;
            this.textEdit_ProductMainGroupName.Size = new System.Drawing.Size(266, 20);
            this.textEdit_ProductMainGroupName.TabIndex = 8;
            // 
            // textEdit_ProductSubGroupName
            // 
            this.textEdit_ProductSubGroupName.Location = new System.Drawing.Point(24, 98);
            this.textEdit_ProductSubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductSubGroupName.Name = "textEdit_ProductSubGroupName";
            this.textEdit_ProductSubGroupName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductSubGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductSubGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductSubGroupName.Properties.ReadOnly = true;
            this.textEdit_ProductSubGroupName.Size = new System.Drawing.Size(266, 20);
            this.textEdit_ProductSubGroupName.TabIndex = 9;
            // 
            // textEdit_FromForm
            // 
            this.textEdit_FromForm.Location = new System.Drawing.Point(24, 120);
            this.textEdit_FromForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FromForm.Name = "textEdit_FromForm";
            this.textEdit_FromForm.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FromForm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FromForm.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FromForm.Properties.ReadOnly = true;
            this.textEdit_FromForm.Size = new System.Drawing.Size(266, 20);
            this.textEdit_FromForm.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(135, 154);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "آیا ثبت شود ؟";
            // 
            // ProductNameCodeIsRepeatForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 229);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_FromForm);
            this.Controls.Add(this.textEdit_ProductSubGroupName);
            this.Controls.Add(this.textEdit_ProductMainGroupName);
            this.Controls.Add(this.labelControl_FromForm);
            this.Controls.Add(this.labelControl_ProductSubGroupName);
            this.Controls.Add(this.labelControl_ProductMainGroupName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl_FromFormTop2);
            this.Controls.Add(this.labelControl_FromFormTop);
            this.Name = "ProductNameCodeIsRepeatForm";
            this.Text = "ProductNameCodeIsRepeatForm";
            this.Load += new System.EventHandler(this.ProductNameCodeIsRepeatForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_FromFormTop, 0);
            this.Controls.SetChildIndex(this.labelControl_FromFormTop2, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductMainGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductSubGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_FromForm, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductMainGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductSubGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_FromForm, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)(this.textEdit_ProductMainGroupName.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit_ProductSubGroupName.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit_FromForm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
