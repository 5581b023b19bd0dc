/*
 * Shows a dialog for editing one product's sale price, row discount percent and PLU number, then
 * saves them through ProductDA.UpdateSalePriceForShobe. The constructor copies the passed
 * ProductData into the editors, and the form keeps that object as _MyPro. The discount box is
 * filtered on key press, clamped on validation and reformatted afterwards. The calculator dialog
 * writes its percent back into the box and its value-based settings straight into _MyPro.
 * Confirming copies the editors into _MyPro, saves it and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public class EditProductForSubServerForm : MySimpleBaseFixedForm
    {
        #region Variables...

        private readonly CommonDA m_CommonDA;

        /// <summary>
        /// The caller's product object; it is edited in place, not copied.
        /// </summary>
        readonly ProductData _MyPro = null;

        private readonly ProductDA m_ProductDA;

        #endregion

        public EditProductForSubServerForm(ProductData myProduct)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_ProductDA = new ProductDA();

            Text = "تغییر قیمت فروش کالا در شعبه";

            _MyPro = myProduct;

            textEdit_ProductName.Text = _MyPro.ProductName;
            textEdit_ProductCode.Text = _MyPro.ProductCode;
            textEdit_SalePrice.EditValue = _MyPro.SalePrice;
            textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(_MyPro.PercentDiscount.ToString());
            spinEdit_Plu_No.Value = _MyPro.PluNo;

            // Puts focus on the price box, the field this form is mainly for changing.
            textEdit_SalePrice.Select();
        }

        private void EditProductForSubServerForm_Load(object sender, EventArgs e)
        {
            // The PLU field is hidden unless SplashForm._Kit contains "diji".
            if (SplashForm._Kit.IndexOf("diji") < 0)
            {
                labelControl_Plu_No.Visible = false;
                spinEdit_Plu_No.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Empty text becomes "0", and any value above 100 becomes "100". A '/' is read as the
        /// decimal point, so "12/5" parses as 12.5. Text that fails to parse shows the error, and
        /// e.Cancel keeps focus in the box.
        /// </summary>
        private void textEdit_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            if (textEdit_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    if (Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.')) > 100)
                        textEdit_PercentDiscount.Text = "100";
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(this, exp.Message);
                    e.Cancel = true;
                }
            }
            else textEdit_PercentDiscount.Text = "0";
        }

        private void textEdit_PercentDiscount_Validated(object sender, EventArgs e)
        {
            textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textEdit_PercentDiscount.Text);
        }

        private void textEdit_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '.', characters char.IsNumber accepts, and backspace (8).
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void simpleButton_CalcPercentDiscount_Click(object sender, EventArgs e)
        {
            // A price of zero or less would give the calculator nothing to take a percent of, so
            // the dialog is refused.
            if (Convert.ToDecimal(textEdit_SalePrice.EditValue) > 0) DoCalcPercentDiscount();
            else XtraMessageBox.Show(this, "قیمت فروش صفر است");
        }

        private void DoCalcPercentDiscount()
        {
            decimal discountPercent = 0;
            bool forceDiscountByValue = false;
            decimal discountValue = 0;

            // The calculator is seeded from the stored product values, not from whatever is typed
            // in the percent box.
            discountPercent = _MyPro.PercentDiscount;
            forceDiscountByValue = _MyPro.ForceDiscountByValue;
            discountValue = _MyPro.DiscountValue;

            var clac = new CalcPercentDiscountForm(Convert.ToDecimal(textEdit_SalePrice.EditValue),
                discountPercent, forceDiscountByValue, discountValue);
            if (clac.ShowDialog() == DialogResult.OK)
            {
                // The percent is formatted with the invariant culture so it carries a '.' decimal
                // point, which the box's parsing accepts.
                textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(
                    Convert.ToString(clac.DiscountPercent, System.Globalization.CultureInfo.InvariantCulture));
                // These two values go into _MyPro at once, ahead of the confirmation step in
                // simpleButton_Taeed_Click.
                _MyPro.ForceDiscountByValue = clac.ForceDiscountByValue;
                _MyPro.DiscountValue = clac.DiscountValue;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("آیا از تغییر مشخصات کالای فوق مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Only these three fields are taken from the editors; the value-based discount
                // fields already sit in _MyPro from the calculator.
                _MyPro.SalePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);
                _MyPro.PercentDiscount = Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.'));
                _MyPro.PluNo = Convert.ToInt32(spinEdit_Plu_No.Value);
                m_ProductDA.UpdateSalePriceForShobe(_MyPro);
                Close();
            }
        }

        private void textEdit_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_ProductType;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CalcPercentDiscount;
        private DevExpress.XtraEditors.TextEdit textEdit_PercentDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl_PercentDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl_SalePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_SalePrice;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Plu_No;
        private DevExpress.XtraEditors.LabelControl labelControl_Plu_No;

        /// <summary>
        /// The price editor uses an N0 numeric mask, the percent box allows at most 5 characters,
        /// and PLU is capped at 99999. simpleButton_Taeed has DialogResult None, so pressing it
        /// does not close the form by itself; its click handler closes it only after the user
        /// confirms.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl_ProductType = new DevExpress.XtraEditors.GroupControl();
            textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
            textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
            labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            simpleButton_CalcPercentDiscount = new DevExpress.XtraEditors.SimpleButton();
            textEdit_PercentDiscount = new DevExpress.XtraEditors.TextEdit();
            labelControl_PercentDiscount = new DevExpress.XtraEditors.LabelControl();
            labelControl_SalePrice = new DevExpress.XtraEditors.LabelControl();
            textEdit_SalePrice = new DevExpress.XtraEditors.TextEdit();
            spinEdit_Plu_No = new DevExpress.XtraEditors.SpinEdit();
            labelControl_Plu_No = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl_ProductType).BeginInit();
            groupControl_ProductType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_ProductCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_ProductName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_PercentDiscount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_SalePrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit_Plu_No.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 175);
            panelControl_Bottom.Size = new System.Drawing.Size(637, 57);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // groupControl_ProductType
            // 
            groupControl_ProductType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl_ProductType.AppearanceCaption.Options.UseFont = true;
            groupControl_ProductType.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_ProductType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl_ProductType.Controls.Add(textEdit_ProductCode);
            groupControl_ProductType.Controls.Add(textEdit_ProductName);
            groupControl_ProductType.Controls.Add(labelControl_ProductCode);
            groupControl_ProductType.Controls.Add(labelControl_ProductName);
            groupControl_ProductType.Location = new System.Drawing.Point(12, 12);
            groupControl_ProductType.Name = "groupControl_ProductType";
            groupControl_ProductType.Size = new System.Drawing.Size(613, 90);
            groupControl_ProductType.TabIndex = 81;
            groupControl_ProductType.Text = "مشخصات کالا";
            // 
            // textEdit_ProductCode
            // 
            textEdit_ProductCode.EditValue = "";
            textEdit_ProductCode.Location = new System.Drawing.Point(352, 53);
            textEdit_ProductCode.Name = "textEdit_ProductCode";
            textEdit_ProductCode.Parmida_ActivePlusMultiKeys = false;
            textEdit_ProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_ProductCode.Properties.Appearance.Options.UseFont = true;
            textEdit_ProductCode.Properties.MaxLength = 50;
            textEdit_ProductCode.Properties.ReadOnly = true;
            textEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_ProductCode.Size = new System.Drawing.Size(194, 22);
            textEdit_ProductCode.TabIndex = 12;
            // 
            // textEdit_ProductName
            // 
            textEdit_ProductName.Location = new System.Drawing.Point(3, 28);
            textEdit_ProductName.Name = "textEdit_ProductName";
            textEdit_ProductName.Parmida_ActivePlusMultiKeys = false;
            textEdit_ProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            textEdit_ProductName.Properties.MaxLength = 255;
            textEdit_ProductName.Properties.ReadOnly = true;
            textEdit_ProductName.Size = new System.Drawing.Size(543, 22);
            textEdit_ProductName.TabIndex = 11;
            // 
            // labelControl_ProductCode
            // 
            labelControl_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_ProductCode.Appearance.Options.UseFont = true;
            labelControl_ProductCode.Location = new System.Drawing.Point(552, 56);
            labelControl_ProductCode.Name = "labelControl_ProductCode";
            labelControl_ProductCode.Size = new System.Drawing.Size(44, 16);
            labelControl_ProductCode.TabIndex = 10;
            labelControl_ProductCode.Text = "کد کالا :";
            // 
            // labelControl_ProductName
            // 
            labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_ProductName.Appearance.Options.UseFont = true;
            labelControl_ProductName.Location = new System.Drawing.Point(552, 30);
            labelControl_ProductName.Name = "labelControl_ProductName";
            labelControl_ProductName.Size = new System.Drawing.Size(47, 16);
            labelControl_ProductName.TabIndex = 9;
            labelControl_ProductName.Text = "نام کالا :";
            // 
            // simpleButton_CalcPercentDiscount
            // 
            simpleButton_CalcPercentDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_CalcPercentDiscount.Appearance.Options.UseFont = true;
            simpleButton_CalcPercentDiscount.Location = new System.Drawing.Point(305, 135);
            simpleButton_CalcPercentDiscount.Name = "simpleButton_CalcPercentDiscount";
            simpleButton_CalcPercentDiscount.Size = new System.Drawing.Size(32, 23);
            simpleButton_CalcPercentDiscount.TabIndex = 82;
            simpleButton_CalcPercentDiscount.Text = "...";
            simpleButton_CalcPercentDiscount.ToolTip = "محاسبه درصد تخفیف  Ctrl+D";
            simpleButton_CalcPercentDiscount.Click += simpleButton_CalcPercentDiscount_Click;
            // 
            // textEdit_PercentDiscount
            // 
            textEdit_PercentDiscount.EditValue = "0";
            textEdit_PercentDiscount.Location = new System.Drawing.Point(343, 136);
            textEdit_PercentDiscount.Name = "textEdit_PercentDiscount";
            textEdit_PercentDiscount.Parmida_ActivePlusMultiKeys = false;
            textEdit_PercentDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_PercentDiscount.Properties.Appearance.Options.UseFont = true;
            textEdit_PercentDiscount.Properties.MaxLength = 5;
            textEdit_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_PercentDiscount.Size = new System.Drawing.Size(52, 22);
            textEdit_PercentDiscount.TabIndex = 86;
            textEdit_PercentDiscount.KeyPress += textEdit_PercentDiscount_KeyPress;
            textEdit_PercentDiscount.Validating += textEdit_PercentDiscount_Validating;
            textEdit_PercentDiscount.Validated += textEdit_PercentDiscount_Validated;
            // 
            // labelControl_PercentDiscount
            // 
            labelControl_PercentDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_PercentDiscount.Appearance.Options.UseFont = true;
            labelControl_PercentDiscount.Location = new System.Drawing.Point(399, 139);
            labelControl_PercentDiscount.Name = "labelControl_PercentDiscount";
            labelControl_PercentDiscount.Size = new System.Drawing.Size(120, 16);
            labelControl_PercentDiscount.TabIndex = 85;
            labelControl_PercentDiscount.Text = "درصد تخفیف سطری :";
            // 
            // labelControl_SalePrice
            // 
            labelControl_SalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_SalePrice.Appearance.Options.UseFont = true;
            labelControl_SalePrice.Location = new System.Drawing.Point(401, 109);
            labelControl_SalePrice.Name = "labelControl_SalePrice";
            labelControl_SalePrice.Size = new System.Drawing.Size(121, 16);
            labelControl_SalePrice.TabIndex = 84;
            labelControl_SalePrice.Text = "قیمت فروش روی کالا :";
            // 
            // textEdit_SalePrice
            // 
            textEdit_SalePrice.EditValue = "0";
            textEdit_SalePrice.Location = new System.Drawing.Point(232, 107);
            textEdit_SalePrice.Name = "textEdit_SalePrice";
            textEdit_SalePrice.Parmida_ActivePlusMultiKeys = false;
            textEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_SalePrice.Properties.Appearance.Options.UseFont = true;
            textEdit_SalePrice.Properties.DisplayFormat.FormatString = "N0";
            textEdit_SalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_SalePrice.Properties.EditFormat.FormatString = "N0";
            textEdit_SalePrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_SalePrice.Properties.Mask.BeepOnError = true;
            textEdit_SalePrice.Properties.Mask.EditMask = "N0";
            textEdit_SalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_SalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_SalePrice.Properties.MaxLength = 13;
            textEdit_SalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_SalePrice.Size = new System.Drawing.Size(163, 22);
            textEdit_SalePrice.TabIndex = 83;
            textEdit_SalePrice.KeyPress += textEdit_SalePrice_KeyPress;
            // 
            // spinEdit_Plu_No
            //
            spinEdit_Plu_No.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEdit_Plu_No.Location = new System.Drawing.Point(94, 106);
            spinEdit_Plu_No.Name = "spinEdit_Plu_No";
            spinEdit_Plu_No.Parmida_ActivePlusMultiKeys = false;
            spinEdit_Plu_No.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            spinEdit_Plu_No.Properties.Appearance.Options.UseFont = true;
            spinEdit_Plu_No.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEdit_Plu_No.Properties.Mask.EditMask = "n0";
            spinEdit_Plu_No.Properties.MaxLength = 5;
            spinEdit_Plu_No.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            spinEdit_Plu_No.RightToLeft = System.Windows.Forms.RightToLeft.No;
            spinEdit_Plu_No.Size = new System.Drawing.Size(76, 22);
            spinEdit_Plu_No.TabIndex = 88;
            spinEdit_Plu_No.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_Plu_No
            //
            labelControl_Plu_No.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_Plu_No.Appearance.Options.UseFont = true;
            labelControl_Plu_No.Location = new System.Drawing.Point(176, 109);
            labelControl_Plu_No.Name = "labelControl_Plu_No";
            labelControl_Plu_No.Size = new System.Drawing.Size(21, 16);
            labelControl_Plu_No.TabIndex = 87;
            labelControl_Plu_No.Text = "PLU";

            // 
            // EditProductForSubServerForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(637, 232);
            Controls.Add(spinEdit_Plu_No);
            Controls.Add(labelControl_Plu_No);
            Controls.Add(simpleButton_CalcPercentDiscount);
            Controls.Add(textEdit_PercentDiscount);
            Controls.Add(labelControl_PercentDiscount);
            Controls.Add(labelControl_SalePrice);
            Controls.Add(textEdit_SalePrice);
            Controls.Add(groupControl_ProductType);
            Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            Name = "EditProductForSubServerForm";
            Text = "EditProductForSubServerForm";
            Load += EditProductForSubServerForm_Load;
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(groupControl_ProductType, 0);
            Controls.SetChildIndex(textEdit_SalePrice, 0);
            Controls.SetChildIndex(labelControl_SalePrice, 0);
            Controls.SetChildIndex(labelControl_PercentDiscount, 0);
            Controls.SetChildIndex(textEdit_PercentDiscount, 0);
            Controls.SetChildIndex(simpleButton_CalcPercentDiscount, 0);
            Controls.SetChildIndex(labelControl_Plu_No, 0);
            Controls.SetChildIndex(spinEdit_Plu_No, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl_ProductType).EndInit();
            groupControl_ProductType.ResumeLayout(false);
            groupControl_ProductType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_ProductCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_ProductName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_PercentDiscount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_SalePrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit_Plu_No.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
