namespace Welvevik.WinUI.Forms {
    partial class CalcPercentDiscountForm {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalcPercentDiscountForm));
            this.textEdit_PercentDiscount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalePrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalePriceFirst = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DarsadOfKharid = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalePriceWithDiscount = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.checkEdit_ForceDiscountByValue = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePriceFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePriceWithDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForceDiscountByValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 126);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(383, 49);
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
            // textEdit_PercentDiscount
            // 
            this.textEdit_PercentDiscount.EditValue = "0";
            this.textEdit_PercentDiscount.Location = new System.Drawing.Point(189, 67);
            this.textEdit_PercentDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDiscount.Name = "textEdit_PercentDiscount";
            this.textEdit_PercentDiscount.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PercentDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PercentDiscount.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PercentDiscount.Properties.MaxLength = 5;
            this.textEdit_PercentDiscount.Properties.ReadOnly = true;
            this.textEdit_PercentDiscount.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DarsadOfKharid_Properties_KeyPress);
            this.textEdit_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDiscount.Size = new System.Drawing.Size(45, 20);
            this.textEdit_PercentDiscount.TabIndex = 70;
            this.textEdit_PercentDiscount.TextChanged += new System.EventHandler(this.textEdit_PercentDiscount_TextChanged);
            this.textEdit_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PercentDiscount_KeyPress);
            this.textEdit_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_PercentDiscount_Validating);
            this.textEdit_PercentDiscount.Validated += new System.EventHandler(this.textEdit_PercentDiscount_Validated);
            // 
            // labelControl_SalePrice
            // 
            this.labelControl_SalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalePrice.Appearance.Options.UseFont = true;
            this.labelControl_SalePrice.Location = new System.Drawing.Point(239, 24);
            this.labelControl_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalePrice.Name = "labelControl_SalePrice";
            this.labelControl_SalePrice.Size = new System.Drawing.Size(82, 13);
            this.labelControl_SalePrice.TabIndex = 69;
            this.labelControl_SalePrice.Text = "قیمت فروش اول :";
            // 
            // textEdit_SalePriceFirst
            // 
            this.textEdit_SalePriceFirst.EditValue = "0";
            this.textEdit_SalePriceFirst.Location = new System.Drawing.Point(67, 22);
            this.textEdit_SalePriceFirst.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalePriceFirst.Name = "textEdit_SalePriceFirst";
            this.textEdit_SalePriceFirst.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SalePriceFirst.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalePriceFirst.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalePriceFirst.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SalePriceFirst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePriceFirst.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SalePriceFirst.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePriceFirst.Properties.Mask.BeepOnError = true;
            this.textEdit_SalePriceFirst.Properties.Mask.EditMask = "N0";
            this.textEdit_SalePriceFirst.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SalePriceFirst.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SalePriceFirst.Properties.MaxLength = 13;
            this.textEdit_SalePriceFirst.Properties.ReadOnly = true;
            this.textEdit_SalePriceFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalePriceFirst.Size = new System.Drawing.Size(167, 20);
            this.textEdit_SalePriceFirst.TabIndex = 68;
            this.textEdit_SalePriceFirst.TextChanged += new System.EventHandler(this.textEdit_SalePriceFirst_TextChanged);
            this.textEdit_SalePriceFirst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SalePriceFirst_KeyPress);
            // 
            // labelControl_DarsadOfKharid
            // 
            this.labelControl_DarsadOfKharid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DarsadOfKharid.Appearance.Options.UseFont = true;
            this.labelControl_DarsadOfKharid.Location = new System.Drawing.Point(239, 70);
            this.labelControl_DarsadOfKharid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DarsadOfKharid.Name = "labelControl_DarsadOfKharid";
            this.labelControl_DarsadOfKharid.Size = new System.Drawing.Size(64, 13);
            this.labelControl_DarsadOfKharid.TabIndex = 67;
            this.labelControl_DarsadOfKharid.Text = "درصد تخفیف :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(239, 46);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(106, 13);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "قیمت فروش با تخفیف :";
            // 
            // textEdit_SalePriceWithDiscount
            // 
            this.textEdit_SalePriceWithDiscount.EditValue = "0";
            this.textEdit_SalePriceWithDiscount.Location = new System.Drawing.Point(67, 45);
            this.textEdit_SalePriceWithDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalePriceWithDiscount.Name = "textEdit_SalePriceWithDiscount";
            this.textEdit_SalePriceWithDiscount.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SalePriceWithDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalePriceWithDiscount.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalePriceWithDiscount.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SalePriceWithDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePriceWithDiscount.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SalePriceWithDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePriceWithDiscount.Properties.Mask.BeepOnError = true;
            this.textEdit_SalePriceWithDiscount.Properties.Mask.EditMask = "N0";
            this.textEdit_SalePriceWithDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SalePriceWithDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SalePriceWithDiscount.Properties.MaxLength = 13;
            this.textEdit_SalePriceWithDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalePriceWithDiscount.Size = new System.Drawing.Size(167, 20);
            this.textEdit_SalePriceWithDiscount.TabIndex = 71;
            this.textEdit_SalePriceWithDiscount.TextChanged += new System.EventHandler(this.textEdit_SalePriceWithDiscount_TextChanged);
            this.textEdit_SalePriceWithDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SalePriceWithDiscount_KeyPress);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // checkEdit_ForceDiscountByValue
            // 
            this.checkEdit_ForceDiscountByValue.Location = new System.Drawing.Point(102, 90);
            this.checkEdit_ForceDiscountByValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ForceDiscountByValue.Name = "checkEdit_ForceDiscountByValue";
            this.checkEdit_ForceDiscountByValue.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ForceDiscountByValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForceDiscountByValue.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForceDiscountByValue.Properties.AutoWidth = true;
            this.checkEdit_ForceDiscountByValue.Properties.Caption = "در زمان فروش ، قیمتی که ثبت کرده ام لحاظ گردد";
            this.checkEdit_ForceDiscountByValue.Size = new System.Drawing.Size(242, 19);
            this.checkEdit_ForceDiscountByValue.TabIndex = 73;
            // 
            // CalcPercentDiscountForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 175);
            this.Controls.Add(this.checkEdit_ForceDiscountByValue);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_SalePriceWithDiscount);
            this.Controls.Add(this.textEdit_PercentDiscount);
            this.Controls.Add(this.labelControl_SalePrice);
            this.Controls.Add(this.textEdit_SalePriceFirst);
            this.Controls.Add(this.labelControl_DarsadOfKharid);
            this.Name = "CalcPercentDiscountForm";
            this.Text = "CalcPercentDiscountForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CalcPercentDiscountForm_FormClosing);
            this.Load += new System.EventHandler(this.CalcPercentDiscountForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_DarsadOfKharid, 0);
            this.Controls.SetChildIndex(this.textEdit_SalePriceFirst, 0);
            this.Controls.SetChildIndex(this.labelControl_SalePrice, 0);
            this.Controls.SetChildIndex(this.textEdit_PercentDiscount, 0);
            this.Controls.SetChildIndex(this.textEdit_SalePriceWithDiscount, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.checkEdit_ForceDiscountByValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePriceFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePriceWithDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForceDiscountByValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_PercentDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl_SalePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_SalePriceFirst;
        private DevExpress.XtraEditors.LabelControl labelControl_DarsadOfKharid;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SalePriceWithDiscount;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ForceDiscountByValue;
    }
}
