/*
 * Runs a fixed dialog where the user picks one product-in-warehouse row and enters a quantity for
 * an eshantion item. The constructor loads active products into the lookup, selects the first row,
 * and fills the read-only warehouse, code and unit boxes from myCurrentProAnbar. Each later
 * selection change reloads that row by id. The confirm handler checks the quantity and copies the
 * current row into my_ProductEshantionItems for the caller to read. On a bad quantity it sets
 * _Error, and FormClosing turns that flag into a cancelled close.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductEshantionItemsForm : MySimpleBaseFixedForm
    {
        #region _____ : متغییر
        Product_AnbarDA m_Product_AnbarDA;
        bool _Error;
        /// <summary>
        /// Row loaded for the lookup's current value. Taeed copies its ids and objects, so it must
        /// always be reloaded whenever the selection changes.
        /// </summary>
        Product_AnbarDATA myCurrentProAnbar;

        /// <summary>
        /// Result read by the caller after the dialog closes. It becomes null when Taeed runs with
        /// no product selected.
        /// </summary>
        public ProductEshantionItemsDATA my_ProductEshantionItems;
        #endregion

        #region _____ : سازنده
        public ProductEshantionItemsForm()
        {
            InitializeComponent();
            m_Product_AnbarDA = new Product_AnbarDA();
            my_ProductEshantionItems = new ProductEshantionItemsDATA();

            this.Text = "انتخاب کالای اشانتیون";

            // Only active products are offered, and rows whose Model equals the given marker text
            // are left out.
            DataSet dsLookupProductAnbar = m_Product_AnbarDA.FindAllProductSimple(" Where (dbo.Product.IsActive=1) AND (dbo.Product.Model <> '#*Not_Article*#') ");

            lookUpEdit_Product.Properties.DataSource = dsLookupProductAnbar.Tables["Product_Anbar"];
            lookUpEdit_Product.Properties.DisplayMember = "ProductName";
            lookUpEdit_Product.Properties.ValueMember = "Product_AnbarId";
            // An empty result leaves EditValue null, so the read-only boxes stay blank and
            // myCurrentProAnbar stays unset.
            if (dsLookupProductAnbar.Tables["Product_Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Product.EditValue = dsLookupProductAnbar.Tables["Product_Anbar"].Rows[0]["Product_AnbarId"];
            }
            dsLookupProductAnbar = null;

            // Fills the read-only boxes for the preselected first row, so they match the lookup as
            // soon as the form opens.
            if (lookUpEdit_Product.EditValue != null)
            {
                myCurrentProAnbar = m_Product_AnbarDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Product.EditValue));
                textEdit_AnbarName.EditValue = myCurrentProAnbar.TheAnbar.AnbarName;
                textEdit_ProductCode.EditValue = myCurrentProAnbar.TheProduct.ProductCode;
                textEdit_UOMName.EditValue = myCurrentProAnbar.TheProduct.theUOM.UOMName;
            }
            // Starts at zero, which Taeed rejects, so the user must type a count before
            // confirming.
            textEdit_Few.EditValue = 0;
            textEdit_Few.Select();



        }
        private void ProductEshantionItemsForm_Load(object sender, EventArgs e)
        {
            // IndexOf must return more than 0, so "TopMost" found at the very start of _Kit leaves
            // TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        #endregion

        #region _____ : رویدادها
        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Product.EditValue != null)
            {
                myCurrentProAnbar = m_Product_AnbarDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Product.EditValue));
                textEdit_AnbarName.EditValue = myCurrentProAnbar.TheAnbar.AnbarName;
                textEdit_ProductCode.EditValue = myCurrentProAnbar.TheProduct.ProductCode;
                textEdit_UOMName.EditValue = myCurrentProAnbar.TheProduct.theUOM.UOMName;
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            int few;
            // Rejects blank text, text int.TryParse cannot read, and zero. For example, "0" shows
            // the error, while "12" passes and later stores Few = 12. Thirteen digits (the
            // MaxLength) exceed Int32, so TryParse fails and also shows the error.
            if (Convert.ToString(textEdit_Few.EditValue).Trim() == "" || !int.TryParse(Convert.ToString(textEdit_Few.EditValue), out few) || few == 0)
            {
                dxErrorProvider1.SetError(textEdit_Few, "لطفا تعداد اشانتیون را وارد نمایید");
                _Error = true;
                return;
            }

            if (lookUpEdit_Product.EditValue != null)
            {
                // Copies the whole warehouse and product objects as well as their ids, so the
                // caller can show names without another lookup.
                my_ProductEshantionItems.AnbarId = myCurrentProAnbar.AnbarId;
                my_ProductEshantionItems.ProductId = myCurrentProAnbar.ProductId;
                my_ProductEshantionItems.TheAnbar = myCurrentProAnbar.TheAnbar;
                my_ProductEshantionItems.TheProduct = myCurrentProAnbar.TheProduct;
                my_ProductEshantionItems.Few = Convert.ToInt32(textEdit_Few.EditValue);
            }
            else
            {
                // With no product selected, the caller gets null instead of a partly filled item.
                my_ProductEshantionItems = null;
            }
        }
        private void ProductEshantionItemsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Taeed sets _Error when the quantity is missing, and that cancels the close so the
            // dialog stays open with the error shown. The flag is cleared here so it does not block
            // the next close.
            e.Cancel = _Error;
            _Error = false;
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any earlier quantity error so that cancelling always lets the form close.
            _Error = false;
        }
        private void textEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and Backspace, so a minus sign or decimal point cannot be
            // typed. Taeed still checks the parsed value.
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == (char)ConsoleKey.Backspace))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void lookUpEdit_Product_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit look = (sender as DevExpress.XtraEditors.LookUpEdit);
            if (look != null)
            {
                // Columns are rebuilt from the data source on every popup, so the hidden id and
                // the captions are reapplied each time. The table must contain all four named
                // columns.
                look.Properties.PopulateColumns();
                if (look.Properties.Columns.Count > 0)
                {
                    look.Properties.Columns["Product_AnbarId"].Visible = false;

                    look.Properties.Columns["AnbarName"].Caption = "نام انبار";
                    look.Properties.Columns["ProductCode"].Caption = "کد کالا";
                    look.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }
        }
        #endregion
    }
}

namespace Welvevik.WinUI.Forms
{
    partial class ProductEshantionItemsForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_Product;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCode;
        /// <summary>
        /// Quantity box, which starts as "0" with a 13-character limit and a key filter in
        /// textEdit_Few_KeyPress.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Few;
        private DevExpress.XtraEditors.LabelControl labelControl_Exist;
        private DevExpress.XtraEditors.TextEdit textEdit_UOMName;
        /// <summary>
        /// Shows the quantity message that Taeed sets beside textEdit_Few. It is created inside
        /// components.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit textEdit_AnbarName;
        private DevExpress.XtraEditors.LabelControl labelControl_AnbarName;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns dxErrorProvider1, so disposing the container releases the error
            // provider too.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEshantionItemsForm));
            this.labelControl_Product = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Few = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Exist = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UOMName = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.textEdit_AnbarName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AnbarName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOMName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 123);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(390, 57);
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
            // labelControl_Product
            // 
            this.labelControl_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Product.Appearance.Options.UseFont = true;
            this.labelControl_Product.Location = new System.Drawing.Point(251, 20);
            this.labelControl_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Product.Name = "labelControl_Product";
            this.labelControl_Product.Size = new System.Drawing.Size(107, 13);
            this.labelControl_Product.TabIndex = 59;
            this.labelControl_Product.Text = "انتخاب کالای اشانتیون :";
            // 
            // lookUpEdit_Product
            // 
            this.lookUpEdit_Product.Location = new System.Drawing.Point(14, 17);
            this.lookUpEdit_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.lookUpEdit_Product.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Product.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Product.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Product.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Product.Size = new System.Drawing.Size(232, 20);
            this.lookUpEdit_Product.TabIndex = 58;
            this.lookUpEdit_Product.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Product_QueryPopUp);
            this.lookUpEdit_Product.EditValueChanged += new System.EventHandler(this.lookUpEdit_Product_EditValueChanged);
            // 
            // textEdit_ProductCode
            // 
            this.textEdit_ProductCode.EditValue = "";
            this.textEdit_ProductCode.Location = new System.Drawing.Point(14, 40);
            this.textEdit_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCode.Name = "textEdit_ProductCode";
            this.textEdit_ProductCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCode.Properties.MaxLength = 50;
            this.textEdit_ProductCode.Properties.ReadOnly = true;
            this.textEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCode.Size = new System.Drawing.Size(232, 20);
            this.textEdit_ProductCode.TabIndex = 61;
            // 
            // labelControl_ProductCode
            // 
            this.labelControl_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCode.Location = new System.Drawing.Point(251, 42);
            this.labelControl_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCode.Name = "labelControl_ProductCode";
            this.labelControl_ProductCode.Size = new System.Drawing.Size(36, 13);
            this.labelControl_ProductCode.TabIndex = 60;
            this.labelControl_ProductCode.Text = "کد کالا :";
            // 
            // textEdit_Few
            // 
            this.textEdit_Few.EditValue = "0";
            this.textEdit_Few.Location = new System.Drawing.Point(151, 88);
            this.textEdit_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Few.Name = "textEdit_Few";
            this.textEdit_Few.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Few.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Few.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Few.Properties.MaxLength = 13;
            this.textEdit_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Few.Size = new System.Drawing.Size(95, 20);
            this.textEdit_Few.TabIndex = 63;
            this.textEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Few_KeyPress);
            // 
            // labelControl_Exist
            // 
            this.labelControl_Exist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Exist.Appearance.Options.UseFont = true;
            this.labelControl_Exist.Location = new System.Drawing.Point(251, 90);
            this.labelControl_Exist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Exist.Name = "labelControl_Exist";
            this.labelControl_Exist.Size = new System.Drawing.Size(73, 13);
            this.labelControl_Exist.TabIndex = 62;
            this.labelControl_Exist.Text = "تعداد اشانتیون :";
            // 
            // textEdit_UOMName
            // 
            this.textEdit_UOMName.EditValue = "";
            this.textEdit_UOMName.Location = new System.Drawing.Point(14, 88);
            this.textEdit_UOMName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_UOMName.Name = "textEdit_UOMName";
            this.textEdit_UOMName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_UOMName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_UOMName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_UOMName.Properties.MaxLength = 500;
            this.textEdit_UOMName.Properties.ReadOnly = true;
            this.textEdit_UOMName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_UOMName.Size = new System.Drawing.Size(132, 20);
            this.textEdit_UOMName.TabIndex = 64;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // textEdit_AnbarName
            // 
            this.textEdit_AnbarName.EditValue = "";
            this.textEdit_AnbarName.Location = new System.Drawing.Point(14, 64);
            this.textEdit_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AnbarName.Name = "textEdit_AnbarName";
            this.textEdit_AnbarName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AnbarName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AnbarName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AnbarName.Properties.MaxLength = 50;
            this.textEdit_AnbarName.Properties.ReadOnly = true;
            this.textEdit_AnbarName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AnbarName.Size = new System.Drawing.Size(232, 20);
            this.textEdit_AnbarName.TabIndex = 66;
            // 
            // labelControl_AnbarName
            // 
            this.labelControl_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AnbarName.Appearance.Options.UseFont = true;
            this.labelControl_AnbarName.Location = new System.Drawing.Point(251, 66);
            this.labelControl_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AnbarName.Name = "labelControl_AnbarName";
            this.labelControl_AnbarName.Size = new System.Drawing.Size(40, 13);
            this.labelControl_AnbarName.TabIndex = 65;
            this.labelControl_AnbarName.Text = "نام انبار :";
            // 
            // ProductEshantionItemsForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 180);
            this.Controls.Add(this.textEdit_AnbarName);
            this.Controls.Add(this.labelControl_AnbarName);
            this.Controls.Add(this.textEdit_UOMName);
            this.Controls.Add(this.textEdit_Few);
            this.Controls.Add(this.labelControl_Exist);
            this.Controls.Add(this.textEdit_ProductCode);
            this.Controls.Add(this.labelControl_ProductCode);
            this.Controls.Add(this.labelControl_Product);
            this.Controls.Add(this.lookUpEdit_Product);
            this.Name = "ProductEshantionItemsForm";
            this.Text = "ProductEshantionItemsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductEshantionItemsForm_FormClosing);
            this.Load += new System.EventHandler(this.ProductEshantionItemsForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Product, 0);
            this.Controls.SetChildIndex(this.labelControl_Product, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductCode, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductCode, 0);
            this.Controls.SetChildIndex(this.labelControl_Exist, 0);
            this.Controls.SetChildIndex(this.textEdit_Few, 0);
            this.Controls.SetChildIndex(this.textEdit_UOMName, 0);
            this.Controls.SetChildIndex(this.labelControl_AnbarName, 0);
            this.Controls.SetChildIndex(this.textEdit_AnbarName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOMName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
