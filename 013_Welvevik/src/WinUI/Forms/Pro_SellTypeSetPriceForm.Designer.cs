using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    partial class Pro_SellTypeSetPriceForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pro_SellTypeSetPriceForm));
            this.labelControl_SalePrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalePrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_LastPurcachsePrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LastPurcachsePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_NewSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SellType = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_SellType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SellType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NewSalePrice = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.textEdit_DarsadOfForosh = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_DarsadOfForosh = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_DarsadOfForosh = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit_MinusFromForosh = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit_AddToForosh = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastPurcachsePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SellType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DarsadOfForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DarsadOfForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_MinusFromForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_AddToForosh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 177);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(370, 46);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(176, 3);
            this.simpleButton_Enseraf.Click += new EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 3);
            this.simpleButton_Taeed.Click += new EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_SalePrice
            // 
            this.labelControl_SalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalePrice.Appearance.Options.UseFont = true;
            this.labelControl_SalePrice.Location = new System.Drawing.Point(221, 58);
            this.labelControl_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalePrice.Name = "labelControl_SalePrice";
            this.labelControl_SalePrice.Size = new System.Drawing.Size(105, 13);
            this.labelControl_SalePrice.TabIndex = 26;
            this.labelControl_SalePrice.Text = "قیمت فروش معمولی :";
            // 
            // textEdit_SalePrice
            // 
            this.textEdit_SalePrice.EditValue = "0";
            this.textEdit_SalePrice.Location = new System.Drawing.Point(50, 53);
            this.textEdit_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalePrice.Name = "textEdit_SalePrice";
            this.textEdit_SalePrice.Parmida_ActivePlusMultiKeys = false;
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
            this.textEdit_SalePrice.Properties.ReadOnly = true;
            this.textEdit_SalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalePrice.Size = new System.Drawing.Size(166, 20);
            this.textEdit_SalePrice.TabIndex = 25;
            // 
            // textEdit_LastPurcachsePrice
            // 
            this.textEdit_LastPurcachsePrice.EditValue = "0";
            this.textEdit_LastPurcachsePrice.Location = new System.Drawing.Point(50, 30);
            this.textEdit_LastPurcachsePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_LastPurcachsePrice.Name = "textEdit_LastPurcachsePrice";
            this.textEdit_LastPurcachsePrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LastPurcachsePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LastPurcachsePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastPurcachsePrice.Properties.MaxLength = 13;
            this.textEdit_LastPurcachsePrice.Properties.ReadOnly = true;
            this.textEdit_LastPurcachsePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LastPurcachsePrice.Size = new System.Drawing.Size(166, 20);
            this.textEdit_LastPurcachsePrice.TabIndex = 24;
            // 
            // textEdit_ProductName
            // 
            this.textEdit_ProductName.Location = new System.Drawing.Point(10, 10);
            this.textEdit_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductName.Name = "textEdit_ProductName";
            this.textEdit_ProductName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductName.Properties.MaxLength = 255;
            this.textEdit_ProductName.Properties.ReadOnly = true;
            this.textEdit_ProductName.Size = new System.Drawing.Size(206, 20);
            this.textEdit_ProductName.TabIndex = 23;
            // 
            // labelControl_LastPurcachsePrice
            // 
            this.labelControl_LastPurcachsePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastPurcachsePrice.Appearance.Options.UseFont = true;
            this.labelControl_LastPurcachsePrice.Location = new System.Drawing.Point(221, 32);
            this.labelControl_LastPurcachsePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastPurcachsePrice.Name = "labelControl_LastPurcachsePrice";
            this.labelControl_LastPurcachsePrice.Size = new System.Drawing.Size(86, 13);
            this.labelControl_LastPurcachsePrice.TabIndex = 22;
            this.labelControl_LastPurcachsePrice.Text = "آخرین قیمت خرید :";
            // 
            // labelControl_ProductName
            // 
            this.labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductName.Location = new System.Drawing.Point(221, 12);
            this.labelControl_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductName.Name = "labelControl_ProductName";
            this.labelControl_ProductName.Size = new System.Drawing.Size(38, 13);
            this.labelControl_ProductName.TabIndex = 21;
            this.labelControl_ProductName.Text = "نام کالا :";
            // 
            // textEdit_NewSalePrice
            // 
            this.textEdit_NewSalePrice.EditValue = "0";
            this.textEdit_NewSalePrice.Location = new System.Drawing.Point(50, 132);
            this.textEdit_NewSalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NewSalePrice.Name = "textEdit_NewSalePrice";
            this.textEdit_NewSalePrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_NewSalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NewSalePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NewSalePrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_NewSalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewSalePrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_NewSalePrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewSalePrice.Properties.Mask.BeepOnError = true;
            this.textEdit_NewSalePrice.Properties.Mask.EditMask = "N0";
            this.textEdit_NewSalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_NewSalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_NewSalePrice.Properties.MaxLength = 13;
            this.textEdit_NewSalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NewSalePrice.Size = new System.Drawing.Size(166, 20);
            this.textEdit_NewSalePrice.TabIndex = 27;
            this.textEdit_NewSalePrice.TextChanged += new EventHandler(this.textEdit_NewSalePrice_TextChanged);
            // 
            // simpleButton_SellType
            // 
            this.simpleButton_SellType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SellType.Appearance.Options.UseFont = true;
            this.simpleButton_SellType.Location = new System.Drawing.Point(17, 76);
            this.simpleButton_SellType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SellType.Name = "simpleButton_SellType";
            this.simpleButton_SellType.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_SellType.TabIndex = 63;
            this.simpleButton_SellType.Text = "...";
            this.simpleButton_SellType.Click += new EventHandler(this.simpleButton_SellType_Click);
            // 
            // lookUpEdit_SellType
            // 
            this.lookUpEdit_SellType.Location = new System.Drawing.Point(50, 76);
            this.lookUpEdit_SellType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SellType.Name = "lookUpEdit_SellType";
            this.lookUpEdit_SellType.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SellType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SellType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SellType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SellType.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_SellType.TabIndex = 61;
            this.lookUpEdit_SellType.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SellType_QueryCloseUp);
            this.lookUpEdit_SellType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SellType_QueryPopUp);
            this.lookUpEdit_SellType.KeyPress += new KeyPressEventHandler(this.lookUpEdit_SellType_KeyPress);
            // 
            // labelControl_SellType
            // 
            this.labelControl_SellType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SellType.Appearance.Options.UseFont = true;
            this.labelControl_SellType.Location = new System.Drawing.Point(221, 78);
            this.labelControl_SellType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SellType.Name = "labelControl_SellType";
            this.labelControl_SellType.Size = new System.Drawing.Size(105, 13);
            this.labelControl_SellType.TabIndex = 62;
            this.labelControl_SellType.Text = "نام قیمت فروش جدید :";
            // 
            // labelControl_NewSalePrice
            // 
            this.labelControl_NewSalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NewSalePrice.Appearance.Options.UseFont = true;
            this.labelControl_NewSalePrice.Location = new System.Drawing.Point(221, 135);
            this.labelControl_NewSalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NewSalePrice.Name = "labelControl_NewSalePrice";
            this.labelControl_NewSalePrice.Size = new System.Drawing.Size(89, 13);
            this.labelControl_NewSalePrice.TabIndex = 64;
            this.labelControl_NewSalePrice.Text = "قیمت فروش جدید :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // textEdit_DarsadOfForosh
            // 
            this.textEdit_DarsadOfForosh.EditValue = "0";
            this.textEdit_DarsadOfForosh.Location = new System.Drawing.Point(171, 103);
            this.textEdit_DarsadOfForosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DarsadOfForosh.Name = "textEdit_DarsadOfForosh";
            this.textEdit_DarsadOfForosh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_DarsadOfForosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DarsadOfForosh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DarsadOfForosh.Properties.MaxLength = 5;
            this.textEdit_DarsadOfForosh.Properties.KeyPress += new KeyPressEventHandler(this.textEdit_DarsadOfKharid_Properties_KeyPress);
            this.textEdit_DarsadOfForosh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DarsadOfForosh.Size = new System.Drawing.Size(45, 20);
            this.textEdit_DarsadOfForosh.TabIndex = 69;
            this.textEdit_DarsadOfForosh.EditValueChanged += new EventHandler(this.textEdit_DarsadOfForosh_EditValueChanged);
            this.textEdit_DarsadOfForosh.KeyDown += new KeyEventHandler(this.textEdit_DarsadOfForosh_KeyDown);
            this.textEdit_DarsadOfForosh.KeyPress += new KeyPressEventHandler(this.textEdit_DarsadOfForosh_KeyPress);
            this.textEdit_DarsadOfForosh.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_DarsadOfForosh_Validating);
            this.textEdit_DarsadOfForosh.Validated += new EventHandler(this.textEdit_DarsadOfForosh_Validated);
            // 
            // radioGroup_DarsadOfForosh
            // 
            this.radioGroup_DarsadOfForosh.Location = new System.Drawing.Point(17, 99);
            this.radioGroup_DarsadOfForosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_DarsadOfForosh.Name = "radioGroup_DarsadOfForosh";
            this.radioGroup_DarsadOfForosh.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_DarsadOfForosh.Properties.Columns = 2;
            this.radioGroup_DarsadOfForosh.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.radioGroup_DarsadOfForosh.Size = new System.Drawing.Size(149, 29);
            this.radioGroup_DarsadOfForosh.TabIndex = 68;
            this.radioGroup_DarsadOfForosh.SelectedIndexChanged += new EventHandler(this.radioGroup_DarsadOfForosh_SelectedIndexChanged);
            // 
            // labelControl_DarsadOfForosh
            // 
            this.labelControl_DarsadOfForosh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DarsadOfForosh.Appearance.Options.UseFont = true;
            this.labelControl_DarsadOfForosh.Location = new System.Drawing.Point(221, 107);
            this.labelControl_DarsadOfForosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DarsadOfForosh.Name = "labelControl_DarsadOfForosh";
            this.labelControl_DarsadOfForosh.Size = new System.Drawing.Size(101, 13);
            this.labelControl_DarsadOfForosh.TabIndex = 67;
            this.labelControl_DarsadOfForosh.Text = "درصد از قیمت فروش :";
            // 
            // pictureEdit_MinusFromForosh
            // 
            this.pictureEdit_MinusFromForosh.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_MinusFromForosh.EditValue = ((object)(resources.GetObject("pictureEdit_MinusFromForosh.EditValue")));
            this.pictureEdit_MinusFromForosh.Location = new System.Drawing.Point(52, 105);
            this.pictureEdit_MinusFromForosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit_MinusFromForosh.Name = "pictureEdit_MinusFromForosh";
            this.pictureEdit_MinusFromForosh.Parmida_ActivePlusMultiKeys = false;
            this.pictureEdit_MinusFromForosh.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_MinusFromForosh.Properties.ShowMenu = false;
            this.pictureEdit_MinusFromForosh.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_MinusFromForosh.Size = new System.Drawing.Size(17, 16);
            this.pictureEdit_MinusFromForosh.TabIndex = 71;
            this.pictureEdit_MinusFromForosh.ToolTip = "کاهش قیمت";
            // 
            // pictureEdit_AddToForosh
            // 
            this.pictureEdit_AddToForosh.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_AddToForosh.EditValue = ((object)(resources.GetObject("pictureEdit_AddToForosh.EditValue")));
            this.pictureEdit_AddToForosh.Location = new System.Drawing.Point(120, 105);
            this.pictureEdit_AddToForosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit_AddToForosh.Name = "pictureEdit_AddToForosh";
            this.pictureEdit_AddToForosh.Parmida_ActivePlusMultiKeys = false;
            this.pictureEdit_AddToForosh.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_AddToForosh.Properties.ShowMenu = false;
            this.pictureEdit_AddToForosh.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_AddToForosh.Size = new System.Drawing.Size(17, 16);
            this.pictureEdit_AddToForosh.TabIndex = 70;
            this.pictureEdit_AddToForosh.ToolTip = "افزایش قیمت";
            // 
            // Pro_SellTypeSetPriceForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 223);
            this.Controls.Add(this.pictureEdit_MinusFromForosh);
            this.Controls.Add(this.pictureEdit_AddToForosh);
            this.Controls.Add(this.textEdit_DarsadOfForosh);
            this.Controls.Add(this.radioGroup_DarsadOfForosh);
            this.Controls.Add(this.labelControl_DarsadOfForosh);
            this.Controls.Add(this.labelControl_NewSalePrice);
            this.Controls.Add(this.simpleButton_SellType);
            this.Controls.Add(this.lookUpEdit_SellType);
            this.Controls.Add(this.labelControl_SellType);
            this.Controls.Add(this.textEdit_NewSalePrice);
            this.Controls.Add(this.labelControl_SalePrice);
            this.Controls.Add(this.textEdit_SalePrice);
            this.Controls.Add(this.textEdit_LastPurcachsePrice);
            this.Controls.Add(this.textEdit_ProductName);
            this.Controls.Add(this.labelControl_LastPurcachsePrice);
            this.Controls.Add(this.labelControl_ProductName);
            this.Name = "Pro_SellTypeSetPriceForm";
            this.Text = "Pro_SellTypeSetPriceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pro_SellTypeSetPriceForm_FormClosing);
            this.Load += new EventHandler(this.Pro_SellTypeSetPriceForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductName, 0);
            this.Controls.SetChildIndex(this.labelControl_LastPurcachsePrice, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductName, 0);
            this.Controls.SetChildIndex(this.textEdit_LastPurcachsePrice, 0);
            this.Controls.SetChildIndex(this.textEdit_SalePrice, 0);
            this.Controls.SetChildIndex(this.labelControl_SalePrice, 0);
            this.Controls.SetChildIndex(this.textEdit_NewSalePrice, 0);
            this.Controls.SetChildIndex(this.labelControl_SellType, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_SellType, 0);
            this.Controls.SetChildIndex(this.simpleButton_SellType, 0);
            this.Controls.SetChildIndex(this.labelControl_NewSalePrice, 0);
            this.Controls.SetChildIndex(this.labelControl_DarsadOfForosh, 0);
            this.Controls.SetChildIndex(this.radioGroup_DarsadOfForosh, 0);
            this.Controls.SetChildIndex(this.textEdit_DarsadOfForosh, 0);
            this.Controls.SetChildIndex(this.pictureEdit_AddToForosh, 0);
            this.Controls.SetChildIndex(this.pictureEdit_MinusFromForosh, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastPurcachsePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SellType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DarsadOfForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DarsadOfForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_MinusFromForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_AddToForosh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LabelControl labelControl_SalePrice;
        private TextEdit textEdit_SalePrice;
        private TextEdit textEdit_LastPurcachsePrice;
        private TextEdit textEdit_ProductName;
        private LabelControl labelControl_LastPurcachsePrice;
        private LabelControl labelControl_ProductName;
        private TextEdit textEdit_NewSalePrice;
        private SimpleButton simpleButton_SellType;
        private LookUpEdit lookUpEdit_SellType;
        private LabelControl labelControl_SellType;
        private LabelControl labelControl_NewSalePrice;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private TextEdit textEdit_DarsadOfForosh;
        private RadioGroup radioGroup_DarsadOfForosh;
        private LabelControl labelControl_DarsadOfForosh;
        private PictureEdit pictureEdit_MinusFromForosh;
        private PictureEdit pictureEdit_AddToForosh;
    }
}
