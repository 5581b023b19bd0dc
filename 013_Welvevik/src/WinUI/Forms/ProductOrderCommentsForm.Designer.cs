using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms;

    public class ProductOrderCommentsForm : MySimpleBaseFixedForm
    {
        public ProductOrderCommentDATA myProductOrderComment_Data;
        private bool _Error;
        private CommonDA m_CommonDA;

        private IContainer components = null;

        private TextEdit textEdit_ProductOrderComment;
        private LabelControl labelControl_ProductOrderComment;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        public ProductOrderCommentsForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "درج توضیح کلی ثبت سفارش";
            myProductOrderComment_Data = new ProductOrderCommentDATA();
        }
        public ProductOrderCommentsForm(ProductOrderCommentDATA ProductOrderComment)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح توضیح کلی ثبت سفارش";
            myProductOrderComment_Data = ProductOrderComment;
            textEdit_ProductOrderComment.EditValue = myProductOrderComment_Data.ProductOrderComment;
        }

        private void ProductOrderCommentsForm_Load(object sender, System.EventArgs e)
        {
            textEdit_ProductOrderComment.Select();
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void ProductOrderCommentsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }
        private void simpleButton_Enseraf_Click(object sender, System.EventArgs e)
        {
            _Error = false;
        }
        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            _Error = false;

            if (Convert.ToString(textEdit_ProductOrderComment.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_ProductOrderComment, "لطفا مقداری وارد نمایید");
                return;
            }

            myProductOrderComment_Data.ProductOrderComment = m_CommonDA.SafeFarsiStr(Convert.ToString(textEdit_ProductOrderComment.EditValue).Trim());
        }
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
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductOrderCommentsForm));
            this.textEdit_ProductOrderComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductOrderComment = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductOrderComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 74);
            this.panelControl_Bottom.Size = new System.Drawing.Size(726, 57);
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
            // textEdit_ProductOrderComment
            // 
            this.textEdit_ProductOrderComment.Location = new System.Drawing.Point(12, 30);
            this.textEdit_ProductOrderComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductOrderComment.Name = "textEdit_ProductOrderComment";
            this.textEdit_ProductOrderComment.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductOrderComment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductOrderComment.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductOrderComment.Properties.MaxLength = 500;
            this.textEdit_ProductOrderComment.Size = new System.Drawing.Size(584, 20);
            this.textEdit_ProductOrderComment.TabIndex = 11;
            // 
            // labelControl_ProductOrderComment
            // 
            this.labelControl_ProductOrderComment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductOrderComment.Appearance.Options.UseFont = true;
            this.labelControl_ProductOrderComment.Location = new System.Drawing.Point(602, 33);
            this.labelControl_ProductOrderComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductOrderComment.Name = "labelControl_ProductOrderComment";
            this.labelControl_ProductOrderComment.Size = new System.Drawing.Size(96, 13);
            this.labelControl_ProductOrderComment.TabIndex = 10;
            this.labelControl_ProductOrderComment.Text = "توضیح ثبت سفارش :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductOrderCommentsForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 131);
            this.Controls.Add(this.textEdit_ProductOrderComment);
            this.Controls.Add(this.labelControl_ProductOrderComment);
            this.Name = "ProductOrderCommentsForm";
            this.Text = "ProductOrderCommentsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductOrderCommentsForm_FormClosing);
            this.Load += new System.EventHandler(this.ProductOrderCommentsForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductOrderComment, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductOrderComment, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductOrderComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
