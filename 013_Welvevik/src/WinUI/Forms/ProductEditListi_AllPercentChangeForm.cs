/*
 * Shows a small dialog that takes one value in one of two modes chosen in the constructor: a line
 * discount percentage or a count. The constructor hides the input for the other mode and focuses
 * the active one. The percentage box filters keys as they are typed, clamps values above 100 and
 * reformats its text once it passes validation. The confirm button's handler copies the active
 * entry into the public field _AllDiscount or _NewFew.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public class ProductEditListi_AllPercentChangeForm : Welvevik.WinUI.Forms.MySimpleBaseFixedForm
    {
        public decimal _AllDiscount;
        /// <summary>
        /// Starts at 1, the spin editor's minimum, and changes only when confirm is clicked in
        /// count mode.
        /// </summary>
        public int _NewFew = 1;
        private CommonDA m_CommonDA;
        private bool _EditListiORPrintAllBarcode;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textEdit_PercentDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl_PercentDiscount;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Few;
        private DevExpress.XtraEditors.LabelControl labelControl_Few;

        public ProductEditListi_AllPercentChangeForm(bool EditListiORPrintAllBarcode)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            _EditListiORPrintAllBarcode = EditListiORPrintAllBarcode;
            // True selects discount mode; false selects count mode.
            if (_EditListiORPrintAllBarcode)
            {
                Text = "تغییر یکجای درصد تخفیف سطری ";
                labelControl_Few.Visible = false;
                spinEdit_Few.Visible = false;
                textEdit_PercentDiscount.Text = "0";
                textEdit_PercentDiscount.Select();
            }
            else
            {
                Text = "تغییر تعداد ";
                labelControl_PercentDiscount.Visible = false;
                textEdit_PercentDiscount.Visible = false;
                spinEdit_Few.Select();

            }

        }

        private void ProductEditListi_AllPercentChangeForm_Load(object sender, EventArgs e)
        {
            // IndexOf must return above zero, so the marker text counts only when it appears after
            // the first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void textEdit_PercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textEdit_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    // '/' is replaced with '.' before parsing. Unparsable text shows the exception
                    // message and cancels validation, which keeps the user in the box.
                    if (Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.')) > 100)
                        textEdit_PercentDiscount.Text = "100";
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
                textEdit_PercentDiscount.Text = "0";

        }

        private void textEdit_PercentDiscount_Validated(object sender, EventArgs e)
        {
            // Validated fires only after Validating has not cancelled, so FixedMyNumber always
            // gets text that parsed or was set to "0" or "100".
            textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textEdit_PercentDiscount.Text);
        }

        private void textEdit_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '.', backspace (char 8) and characters char.IsNumber accepts,
            // which include Unicode digits as well as ASCII ones.
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Only the active mode's field is written; the other keeps its earlier value.
            if (_EditListiORPrintAllBarcode)
                _AllDiscount = Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.'));
            else
                _NewFew = Convert.ToInt32(spinEdit_Few.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The count spin editor is limited to whole numbers from 1 to 99 by its n0 mask, MinValue
        /// and MaxValue.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditListi_AllPercentChangeForm));
            this.textEdit_PercentDiscount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PercentDiscount = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Few = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Few = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Few.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 107);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(338, 52);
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
            // textEdit_PercentDiscount
            // 
            this.textEdit_PercentDiscount.EditValue = "0";
            this.textEdit_PercentDiscount.Location = new System.Drawing.Point(111, 26);
            this.textEdit_PercentDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDiscount.Name = "textEdit_PercentDiscount";
            this.textEdit_PercentDiscount.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PercentDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PercentDiscount.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PercentDiscount.Properties.MaxLength = 5;
            this.textEdit_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDiscount.Size = new System.Drawing.Size(45, 20);
            this.textEdit_PercentDiscount.TabIndex = 57;
            this.textEdit_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PercentDiscount_KeyPress);
            this.textEdit_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_PercentDiscount_Validating);
            this.textEdit_PercentDiscount.Validated += new System.EventHandler(this.textEdit_PercentDiscount_Validated);
            // 
            // labelControl_PercentDiscount
            // 
            this.labelControl_PercentDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PercentDiscount.Appearance.Options.UseFont = true;
            this.labelControl_PercentDiscount.Location = new System.Drawing.Point(159, 28);
            this.labelControl_PercentDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PercentDiscount.Name = "labelControl_PercentDiscount";
            this.labelControl_PercentDiscount.Size = new System.Drawing.Size(101, 13);
            this.labelControl_PercentDiscount.TabIndex = 56;
            this.labelControl_PercentDiscount.Text = "درصد تخفیف سطری :";
            // 
            // spinEdit_Few
            // 
            this.spinEdit_Few.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_Few.Location = new System.Drawing.Point(111, 49);
            this.spinEdit_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Few.Name = "spinEdit_Few";
            this.spinEdit_Few.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_Few.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Few.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Few.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Few.Properties.Mask.EditMask = "n0";
            this.spinEdit_Few.Properties.MaxLength = 2;
            this.spinEdit_Few.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_Few.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Few.Size = new System.Drawing.Size(45, 20);
            this.spinEdit_Few.TabIndex = 59;
            this.spinEdit_Few.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_Few
            // 
            this.labelControl_Few.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Few.Appearance.Options.UseFont = true;
            this.labelControl_Few.Location = new System.Drawing.Point(160, 51);
            this.labelControl_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Few.Name = "labelControl_Few";
            this.labelControl_Few.Size = new System.Drawing.Size(30, 13);
            this.labelControl_Few.TabIndex = 58;
            this.labelControl_Few.Text = "تعداد :";
            // 
            // ProductEditListi_AllPercentChangeForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 159);
            this.Controls.Add(this.spinEdit_Few);
            this.Controls.Add(this.labelControl_Few);
            this.Controls.Add(this.textEdit_PercentDiscount);
            this.Controls.Add(this.labelControl_PercentDiscount);
            this.Name = "ProductEditListi_AllPercentChangeForm";
            this.Text = "ProductEditListi_AllPercentChangeForm";
            this.Load += new System.EventHandler(this.ProductEditListi_AllPercentChangeForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_PercentDiscount, 0);
            this.Controls.SetChildIndex(this.textEdit_PercentDiscount, 0);
            this.Controls.SetChildIndex(this.labelControl_Few, 0);
            this.Controls.SetChildIndex(this.spinEdit_Few, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Few.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
