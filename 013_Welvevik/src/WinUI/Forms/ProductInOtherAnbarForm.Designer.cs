namespace Welvevik.WinUI.Forms
{
    partial class ProductInOtherAnbarForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductInOtherAnbarForm));
            this.textEdit_LastPurcachsePrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AvePurcachsePrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AvePurcachsePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastPurcachsePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SalePrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DefaultExist = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SalePrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DefaultExist = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DefaultFirstDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_DefaultFirstDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_DefaultReorderPoint = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DefaultMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DefaultMinValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DefaultReorderPoint = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DefaultMaxValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DefaultMinValue = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.textEdit_DefaultAnbarName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DefaultAnbarName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DefaultFirstExist = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DefaultFirstExist = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Status = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Status = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SubGroupName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MainGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SubGroupName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainGroupName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UOMName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UOMName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Country = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Model = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Country = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Model = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_ProductInNewAnbar = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_ReorderPoint = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MaxValue = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MinValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ReorderPoint = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MaxValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MinValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FirstDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FirstDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_FirstExist = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstExist = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_AnbarName = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_AnbarName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AnbarName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastPurcachsePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AvePurcachsePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DefaultFirstDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DefaultFirstDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultReorderPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultAnbarName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultFirstExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOMName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductInNewAnbar)).BeginInit();
            this.groupControl_ProductInNewAnbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReorderPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 348);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(879, 57);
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
            // textEdit_LastPurcachsePrice
            // 
            this.textEdit_LastPurcachsePrice.EditValue = "0";
            this.textEdit_LastPurcachsePrice.Location = new System.Drawing.Point(372, 140);
            this.textEdit_LastPurcachsePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_LastPurcachsePrice.Name = "textEdit_LastPurcachsePrice";
            this.textEdit_LastPurcachsePrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_LastPurcachsePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_LastPurcachsePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastPurcachsePrice.Properties.MaxLength = 13;
            this.textEdit_LastPurcachsePrice.Properties.ReadOnly = true;
            this.textEdit_LastPurcachsePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LastPurcachsePrice.Size = new System.Drawing.Size(120, 20);
            this.textEdit_LastPurcachsePrice.TabIndex = 18;
            // 
            // textEdit_AvePurcachsePrice
            // 
            this.textEdit_AvePurcachsePrice.EditValue = "0";
            this.textEdit_AvePurcachsePrice.Location = new System.Drawing.Point(372, 119);
            this.textEdit_AvePurcachsePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AvePurcachsePrice.Name = "textEdit_AvePurcachsePrice";
            this.textEdit_AvePurcachsePrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AvePurcachsePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AvePurcachsePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AvePurcachsePrice.Properties.MaxLength = 13;
            this.textEdit_AvePurcachsePrice.Properties.ReadOnly = true;
            this.textEdit_AvePurcachsePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AvePurcachsePrice.Size = new System.Drawing.Size(120, 20);
            this.textEdit_AvePurcachsePrice.TabIndex = 17;
            // 
            // textEdit_ProductCode
            // 
            this.textEdit_ProductCode.EditValue = "";
            this.textEdit_ProductCode.Location = new System.Drawing.Point(293, 75);
            this.textEdit_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCode.Name = "textEdit_ProductCode";
            this.textEdit_ProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCode.Properties.MaxLength = 50;
            this.textEdit_ProductCode.Properties.ReadOnly = true;
            this.textEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCode.Size = new System.Drawing.Size(199, 20);
            this.textEdit_ProductCode.TabIndex = 16;
            // 
            // textEdit_ProductName
            // 
            this.textEdit_ProductName.Location = new System.Drawing.Point(293, 53);
            this.textEdit_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductName.Name = "textEdit_ProductName";
            this.textEdit_ProductName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductName.Properties.MaxLength = 255;
            this.textEdit_ProductName.Properties.ReadOnly = true;
            this.textEdit_ProductName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_ProductName.TabIndex = 15;
            // 
            // labelControl_ProductCode
            // 
            this.labelControl_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCode.Location = new System.Drawing.Point(497, 77);
            this.labelControl_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCode.Name = "labelControl_ProductCode";
            this.labelControl_ProductCode.Size = new System.Drawing.Size(36, 13);
            this.labelControl_ProductCode.TabIndex = 14;
            this.labelControl_ProductCode.Text = "کد کالا :";
            // 
            // labelControl_AvePurcachsePrice
            // 
            this.labelControl_AvePurcachsePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AvePurcachsePrice.Appearance.Options.UseFont = true;
            this.labelControl_AvePurcachsePrice.Location = new System.Drawing.Point(497, 121);
            this.labelControl_AvePurcachsePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AvePurcachsePrice.Name = "labelControl_AvePurcachsePrice";
            this.labelControl_AvePurcachsePrice.Size = new System.Drawing.Size(94, 13);
            this.labelControl_AvePurcachsePrice.TabIndex = 13;
            this.labelControl_AvePurcachsePrice.Text = "میانگین قیمت خرید :";
            // 
            // labelControl_LastPurcachsePrice
            // 
            this.labelControl_LastPurcachsePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_LastPurcachsePrice.Appearance.Options.UseFont = true;
            this.labelControl_LastPurcachsePrice.Location = new System.Drawing.Point(497, 142);
            this.labelControl_LastPurcachsePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastPurcachsePrice.Name = "labelControl_LastPurcachsePrice";
            this.labelControl_LastPurcachsePrice.Size = new System.Drawing.Size(57, 13);
            this.labelControl_LastPurcachsePrice.TabIndex = 12;
            this.labelControl_LastPurcachsePrice.Text = "قیمت خرید :";
            // 
            // labelControl_ProductName
            // 
            this.labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductName.Location = new System.Drawing.Point(497, 55);
            this.labelControl_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductName.Name = "labelControl_ProductName";
            this.labelControl_ProductName.Size = new System.Drawing.Size(38, 13);
            this.labelControl_ProductName.TabIndex = 11;
            this.labelControl_ProductName.Text = "نام کالا :";
            // 
            // labelControl_SalePrice
            // 
            this.labelControl_SalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SalePrice.Appearance.Options.UseFont = true;
            this.labelControl_SalePrice.Location = new System.Drawing.Point(497, 163);
            this.labelControl_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalePrice.Name = "labelControl_SalePrice";
            this.labelControl_SalePrice.Size = new System.Drawing.Size(64, 13);
            this.labelControl_SalePrice.TabIndex = 24;
            this.labelControl_SalePrice.Text = "قیمت فروش :";
            // 
            // textEdit_DefaultExist
            // 
            this.textEdit_DefaultExist.EditValue = "0";
            this.textEdit_DefaultExist.Location = new System.Drawing.Point(664, 32);
            this.textEdit_DefaultExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DefaultExist.Name = "textEdit_DefaultExist";
            this.textEdit_DefaultExist.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DefaultExist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_DefaultExist.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DefaultExist.Properties.MaxLength = 13;
            this.textEdit_DefaultExist.Properties.ReadOnly = true;
            this.textEdit_DefaultExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DefaultExist.Size = new System.Drawing.Size(111, 20);
            this.textEdit_DefaultExist.TabIndex = 23;
            // 
            // textEdit_SalePrice
            // 
            this.textEdit_SalePrice.EditValue = "0";
            this.textEdit_SalePrice.Location = new System.Drawing.Point(372, 161);
            this.textEdit_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalePrice.Name = "textEdit_SalePrice";
            this.textEdit_SalePrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.textEdit_SalePrice.Size = new System.Drawing.Size(120, 20);
            this.textEdit_SalePrice.TabIndex = 22;
            // 
            // labelControl_DefaultExist
            // 
            this.labelControl_DefaultExist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultExist.Appearance.Options.UseFont = true;
            this.labelControl_DefaultExist.Location = new System.Drawing.Point(780, 34);
            this.labelControl_DefaultExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DefaultExist.Name = "labelControl_DefaultExist";
            this.labelControl_DefaultExist.Size = new System.Drawing.Size(45, 13);
            this.labelControl_DefaultExist.TabIndex = 21;
            this.labelControl_DefaultExist.Text = "موجودی :";
            // 
            // labelControl_DefaultFirstDate
            // 
            this.labelControl_DefaultFirstDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultFirstDate.Appearance.Options.UseFont = true;
            this.labelControl_DefaultFirstDate.Location = new System.Drawing.Point(780, 142);
            this.labelControl_DefaultFirstDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DefaultFirstDate.Name = "labelControl_DefaultFirstDate";
            this.labelControl_DefaultFirstDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_DefaultFirstDate.TabIndex = 26;
            this.labelControl_DefaultFirstDate.Text = "تاریخ ثبت :";
            // 
            // dateEdit_DefaultFirstDate
            // 
            this.dateEdit_DefaultFirstDate.EditValue = null;
            this.dateEdit_DefaultFirstDate.Location = new System.Drawing.Point(664, 141);
            this.dateEdit_DefaultFirstDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_DefaultFirstDate.Name = "dateEdit_DefaultFirstDate";
            this.dateEdit_DefaultFirstDate.Wellenia_ActivePlusMultiKeys = false;
            this.dateEdit_DefaultFirstDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_DefaultFirstDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_DefaultFirstDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_DefaultFirstDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_DefaultFirstDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_DefaultFirstDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_DefaultFirstDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_DefaultFirstDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_DefaultFirstDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_DefaultFirstDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_DefaultFirstDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_DefaultFirstDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_DefaultFirstDate.Properties.ReadOnly = true;
            this.dateEdit_DefaultFirstDate.Size = new System.Drawing.Size(111, 20);
            this.dateEdit_DefaultFirstDate.TabIndex = 25;
            // 
            // textEdit_DefaultReorderPoint
            // 
            this.textEdit_DefaultReorderPoint.EditValue = "0";
            this.textEdit_DefaultReorderPoint.Location = new System.Drawing.Point(664, 119);
            this.textEdit_DefaultReorderPoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DefaultReorderPoint.Name = "textEdit_DefaultReorderPoint";
            this.textEdit_DefaultReorderPoint.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DefaultReorderPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_DefaultReorderPoint.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DefaultReorderPoint.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_DefaultReorderPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DefaultReorderPoint.Properties.EditFormat.FormatString = "N0";
            this.textEdit_DefaultReorderPoint.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DefaultReorderPoint.Properties.Mask.BeepOnError = true;
            this.textEdit_DefaultReorderPoint.Properties.Mask.EditMask = "N0";
            this.textEdit_DefaultReorderPoint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_DefaultReorderPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_DefaultReorderPoint.Properties.MaxLength = 13;
            this.textEdit_DefaultReorderPoint.Properties.ReadOnly = true;
            this.textEdit_DefaultReorderPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DefaultReorderPoint.Size = new System.Drawing.Size(111, 20);
            this.textEdit_DefaultReorderPoint.TabIndex = 75;
            // 
            // textEdit_DefaultMaxValue
            // 
            this.textEdit_DefaultMaxValue.EditValue = "0";
            this.textEdit_DefaultMaxValue.Location = new System.Drawing.Point(664, 97);
            this.textEdit_DefaultMaxValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DefaultMaxValue.Name = "textEdit_DefaultMaxValue";
            this.textEdit_DefaultMaxValue.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DefaultMaxValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_DefaultMaxValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DefaultMaxValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_DefaultMaxValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DefaultMaxValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_DefaultMaxValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DefaultMaxValue.Properties.Mask.BeepOnError = true;
            this.textEdit_DefaultMaxValue.Properties.Mask.EditMask = "N0";
            this.textEdit_DefaultMaxValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_DefaultMaxValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_DefaultMaxValue.Properties.MaxLength = 13;
            this.textEdit_DefaultMaxValue.Properties.ReadOnly = true;
            this.textEdit_DefaultMaxValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DefaultMaxValue.Size = new System.Drawing.Size(111, 20);
            this.textEdit_DefaultMaxValue.TabIndex = 74;
            // 
            // textEdit_DefaultMinValue
            // 
            this.textEdit_DefaultMinValue.EditValue = "0";
            this.textEdit_DefaultMinValue.Location = new System.Drawing.Point(664, 75);
            this.textEdit_DefaultMinValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DefaultMinValue.Name = "textEdit_DefaultMinValue";
            this.textEdit_DefaultMinValue.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DefaultMinValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_DefaultMinValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DefaultMinValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_DefaultMinValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DefaultMinValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_DefaultMinValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DefaultMinValue.Properties.Mask.BeepOnError = true;
            this.textEdit_DefaultMinValue.Properties.Mask.EditMask = "N0";
            this.textEdit_DefaultMinValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_DefaultMinValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_DefaultMinValue.Properties.MaxLength = 13;
            this.textEdit_DefaultMinValue.Properties.ReadOnly = true;
            this.textEdit_DefaultMinValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DefaultMinValue.Size = new System.Drawing.Size(111, 20);
            this.textEdit_DefaultMinValue.TabIndex = 73;
            // 
            // labelControl_DefaultReorderPoint
            // 
            this.labelControl_DefaultReorderPoint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultReorderPoint.Appearance.Options.UseFont = true;
            this.labelControl_DefaultReorderPoint.Location = new System.Drawing.Point(780, 121);
            this.labelControl_DefaultReorderPoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DefaultReorderPoint.Name = "labelControl_DefaultReorderPoint";
            this.labelControl_DefaultReorderPoint.Size = new System.Drawing.Size(70, 13);
            this.labelControl_DefaultReorderPoint.TabIndex = 72;
            this.labelControl_DefaultReorderPoint.Text = "نقطه سفارش :";
            // 
            // labelControl_DefaultMaxValue
            // 
            this.labelControl_DefaultMaxValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultMaxValue.Appearance.Options.UseFont = true;
            this.labelControl_DefaultMaxValue.Location = new System.Drawing.Point(780, 100);
            this.labelControl_DefaultMaxValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DefaultMaxValue.Name = "labelControl_DefaultMaxValue";
            this.labelControl_DefaultMaxValue.Size = new System.Drawing.Size(37, 13);
            this.labelControl_DefaultMaxValue.TabIndex = 71;
            this.labelControl_DefaultMaxValue.Text = "حداکثر :";
            // 
            // labelControl_DefaultMinValue
            // 
            this.labelControl_DefaultMinValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultMinValue.Appearance.Options.UseFont = true;
            this.labelControl_DefaultMinValue.Location = new System.Drawing.Point(780, 78);
            this.labelControl_DefaultMinValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DefaultMinValue.Name = "labelControl_DefaultMinValue";
            this.labelControl_DefaultMinValue.Size = new System.Drawing.Size(36, 13);
            this.labelControl_DefaultMinValue.TabIndex = 70;
            this.labelControl_DefaultMinValue.Text = "حداقل :";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(278, 212);
            this.pictureEdit1.TabIndex = 76;
            // 
            // textEdit_DefaultAnbarName
            // 
            this.textEdit_DefaultAnbarName.Location = new System.Drawing.Point(624, 10);
            this.textEdit_DefaultAnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DefaultAnbarName.Name = "textEdit_DefaultAnbarName";
            this.textEdit_DefaultAnbarName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DefaultAnbarName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_DefaultAnbarName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DefaultAnbarName.Properties.MaxLength = 255;
            this.textEdit_DefaultAnbarName.Properties.ReadOnly = true;
            this.textEdit_DefaultAnbarName.Size = new System.Drawing.Size(151, 20);
            this.textEdit_DefaultAnbarName.TabIndex = 78;
            // 
            // labelControl_DefaultAnbarName
            // 
            this.labelControl_DefaultAnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultAnbarName.Appearance.Options.UseFont = true;
            this.labelControl_DefaultAnbarName.Location = new System.Drawing.Point(780, 12);
            this.labelControl_DefaultAnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DefaultAnbarName.Name = "labelControl_DefaultAnbarName";
            this.labelControl_DefaultAnbarName.Size = new System.Drawing.Size(74, 13);
            this.labelControl_DefaultAnbarName.TabIndex = 77;
            this.labelControl_DefaultAnbarName.Text = "انبار پیش فرض :";
            // 
            // textEdit_DefaultFirstExist
            // 
            this.textEdit_DefaultFirstExist.EditValue = "0";
            this.textEdit_DefaultFirstExist.Location = new System.Drawing.Point(664, 53);
            this.textEdit_DefaultFirstExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DefaultFirstExist.Name = "textEdit_DefaultFirstExist";
            this.textEdit_DefaultFirstExist.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DefaultFirstExist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_DefaultFirstExist.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DefaultFirstExist.Properties.MaxLength = 13;
            this.textEdit_DefaultFirstExist.Properties.ReadOnly = true;
            this.textEdit_DefaultFirstExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DefaultFirstExist.Size = new System.Drawing.Size(111, 20);
            this.textEdit_DefaultFirstExist.TabIndex = 80;
            // 
            // labelControl_DefaultFirstExist
            // 
            this.labelControl_DefaultFirstExist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultFirstExist.Appearance.Options.UseFont = true;
            this.labelControl_DefaultFirstExist.Location = new System.Drawing.Point(780, 55);
            this.labelControl_DefaultFirstExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DefaultFirstExist.Name = "labelControl_DefaultFirstExist";
            this.labelControl_DefaultFirstExist.Size = new System.Drawing.Size(85, 13);
            this.labelControl_DefaultFirstExist.TabIndex = 79;
            this.labelControl_DefaultFirstExist.Text = "موجودی اول دوره :";
            // 
            // textEdit_Status
            // 
            this.textEdit_Status.Location = new System.Drawing.Point(664, 161);
            this.textEdit_Status.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Status.Name = "textEdit_Status";
            this.textEdit_Status.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Status.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Status.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Status.Properties.MaxLength = 255;
            this.textEdit_Status.Properties.ReadOnly = true;
            this.textEdit_Status.Size = new System.Drawing.Size(111, 20);
            this.textEdit_Status.TabIndex = 82;
            // 
            // labelControl_Status
            // 
            this.labelControl_Status.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Status.Appearance.Options.UseFont = true;
            this.labelControl_Status.Location = new System.Drawing.Point(780, 163);
            this.labelControl_Status.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Status.Name = "labelControl_Status";
            this.labelControl_Status.Size = new System.Drawing.Size(41, 13);
            this.labelControl_Status.TabIndex = 81;
            this.labelControl_Status.Text = "وضعیت :";
            // 
            // textEdit_SubGroupName
            // 
            this.textEdit_SubGroupName.EditValue = "";
            this.textEdit_SubGroupName.Location = new System.Drawing.Point(293, 32);
            this.textEdit_SubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SubGroupName.Name = "textEdit_SubGroupName";
            this.textEdit_SubGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SubGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SubGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SubGroupName.Properties.MaxLength = 50;
            this.textEdit_SubGroupName.Properties.ReadOnly = true;
            this.textEdit_SubGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SubGroupName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SubGroupName.TabIndex = 86;
            // 
            // textEdit_MainGroupName
            // 
            this.textEdit_MainGroupName.Location = new System.Drawing.Point(293, 10);
            this.textEdit_MainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MainGroupName.Name = "textEdit_MainGroupName";
            this.textEdit_MainGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MainGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MainGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MainGroupName.Properties.MaxLength = 255;
            this.textEdit_MainGroupName.Properties.ReadOnly = true;
            this.textEdit_MainGroupName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_MainGroupName.TabIndex = 85;
            // 
            // labelControl_SubGroupName
            // 
            this.labelControl_SubGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SubGroupName.Appearance.Options.UseFont = true;
            this.labelControl_SubGroupName.Location = new System.Drawing.Point(497, 34);
            this.labelControl_SubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubGroupName.Name = "labelControl_SubGroupName";
            this.labelControl_SubGroupName.Size = new System.Drawing.Size(58, 13);
            this.labelControl_SubGroupName.TabIndex = 84;
            this.labelControl_SubGroupName.Text = "گروه فرعی :";
            // 
            // labelControl_MainGroupName
            // 
            this.labelControl_MainGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MainGroupName.Appearance.Options.UseFont = true;
            this.labelControl_MainGroupName.Location = new System.Drawing.Point(497, 12);
            this.labelControl_MainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainGroupName.Name = "labelControl_MainGroupName";
            this.labelControl_MainGroupName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroupName.TabIndex = 83;
            this.labelControl_MainGroupName.Text = "گروه اصلی :";
            // 
            // textEdit_UOMName
            // 
            this.textEdit_UOMName.Location = new System.Drawing.Point(293, 97);
            this.textEdit_UOMName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_UOMName.Name = "textEdit_UOMName";
            this.textEdit_UOMName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_UOMName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_UOMName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_UOMName.Properties.MaxLength = 255;
            this.textEdit_UOMName.Properties.ReadOnly = true;
            this.textEdit_UOMName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_UOMName.TabIndex = 88;
            // 
            // labelControl_UOMName
            // 
            this.labelControl_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_UOMName.Appearance.Options.UseFont = true;
            this.labelControl_UOMName.Location = new System.Drawing.Point(497, 99);
            this.labelControl_UOMName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_UOMName.Name = "labelControl_UOMName";
            this.labelControl_UOMName.Size = new System.Drawing.Size(67, 13);
            this.labelControl_UOMName.TabIndex = 87;
            this.labelControl_UOMName.Text = "واحد سنجش :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(293, 204);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 255;
            this.textEdit_Description.Properties.ReadOnly = true;
            this.textEdit_Description.Size = new System.Drawing.Size(482, 20);
            this.textEdit_Description.TabIndex = 90;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(780, 206);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 89;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_Country
            // 
            this.textEdit_Country.EditValue = "";
            this.textEdit_Country.Location = new System.Drawing.Point(293, 183);
            this.textEdit_Country.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Country.Name = "textEdit_Country";
            this.textEdit_Country.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Country.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Country.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Country.Properties.MaxLength = 50;
            this.textEdit_Country.Properties.ReadOnly = true;
            this.textEdit_Country.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Country.Size = new System.Drawing.Size(199, 20);
            this.textEdit_Country.TabIndex = 94;
            // 
            // textEdit_Model
            // 
            this.textEdit_Model.Location = new System.Drawing.Point(664, 183);
            this.textEdit_Model.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Model.Name = "textEdit_Model";
            this.textEdit_Model.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Model.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Model.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Model.Properties.MaxLength = 255;
            this.textEdit_Model.Properties.ReadOnly = true;
            this.textEdit_Model.Size = new System.Drawing.Size(111, 20);
            this.textEdit_Model.TabIndex = 93;
            // 
            // labelControl_Country
            // 
            this.labelControl_Country.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Country.Appearance.Options.UseFont = true;
            this.labelControl_Country.Location = new System.Drawing.Point(497, 185);
            this.labelControl_Country.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Country.Name = "labelControl_Country";
            this.labelControl_Country.Size = new System.Drawing.Size(68, 13);
            this.labelControl_Country.TabIndex = 92;
            this.labelControl_Country.Text = "کشور سازنده :";
            // 
            // labelControl_Model
            // 
            this.labelControl_Model.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Model.Appearance.Options.UseFont = true;
            this.labelControl_Model.Location = new System.Drawing.Point(780, 185);
            this.labelControl_Model.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Model.Name = "labelControl_Model";
            this.labelControl_Model.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Model.TabIndex = 91;
            this.labelControl_Model.Text = "مدل :";
            // 
            // groupControl_ProductInNewAnbar
            // 
            this.groupControl_ProductInNewAnbar.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductInNewAnbar.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductInNewAnbar.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductInNewAnbar.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ProductInNewAnbar.Controls.Add(this.textEdit_ReorderPoint);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.textEdit_MaxValue);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.textEdit_MinValue);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.labelControl_ReorderPoint);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.labelControl_MaxValue);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.labelControl_MinValue);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.labelControl_FirstDate);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.dateEdit_FirstDate);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.textEdit_FirstExist);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.labelControl_FirstExist);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.simpleButton_AnbarName);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.textEdit_AnbarName);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.labelControl_AnbarName);
            this.groupControl_ProductInNewAnbar.Location = new System.Drawing.Point(10, 227);
            this.groupControl_ProductInNewAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ProductInNewAnbar.Name = "groupControl_ProductInNewAnbar";
            this.groupControl_ProductInNewAnbar.Size = new System.Drawing.Size(858, 99);
            this.groupControl_ProductInNewAnbar.TabIndex = 95;
            this.groupControl_ProductInNewAnbar.Text = "مشخصات کالا در انبار جدید";
            // 
            // textEdit_ReorderPoint
            // 
            this.textEdit_ReorderPoint.EditValue = "0";
            this.textEdit_ReorderPoint.Location = new System.Drawing.Point(371, 67);
            this.textEdit_ReorderPoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ReorderPoint.Name = "textEdit_ReorderPoint";
            this.textEdit_ReorderPoint.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ReorderPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ReorderPoint.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ReorderPoint.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ReorderPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ReorderPoint.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ReorderPoint.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ReorderPoint.Properties.Mask.BeepOnError = true;
            this.textEdit_ReorderPoint.Properties.Mask.EditMask = "N0";
            this.textEdit_ReorderPoint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ReorderPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ReorderPoint.Properties.MaxLength = 10;
            this.textEdit_ReorderPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ReorderPoint.Size = new System.Drawing.Size(111, 20);
            this.textEdit_ReorderPoint.TabIndex = 105;
            this.textEdit_ReorderPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ReorderPoint_KeyPress);
            // 
            // textEdit_MaxValue
            // 
            this.textEdit_MaxValue.EditValue = "0";
            this.textEdit_MaxValue.Location = new System.Drawing.Point(371, 46);
            this.textEdit_MaxValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MaxValue.Name = "textEdit_MaxValue";
            this.textEdit_MaxValue.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MaxValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MaxValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MaxValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MaxValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MaxValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxValue.Properties.Mask.BeepOnError = true;
            this.textEdit_MaxValue.Properties.Mask.EditMask = "N0";
            this.textEdit_MaxValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MaxValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MaxValue.Properties.MaxLength = 10;
            this.textEdit_MaxValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MaxValue.Size = new System.Drawing.Size(111, 20);
            this.textEdit_MaxValue.TabIndex = 104;
            this.textEdit_MaxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MaxValue_KeyPress);
            // 
            // textEdit_MinValue
            // 
            this.textEdit_MinValue.EditValue = "0";
            this.textEdit_MinValue.Location = new System.Drawing.Point(371, 24);
            this.textEdit_MinValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MinValue.Name = "textEdit_MinValue";
            this.textEdit_MinValue.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MinValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MinValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MinValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MinValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MinValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MinValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MinValue.Properties.Mask.BeepOnError = true;
            this.textEdit_MinValue.Properties.Mask.EditMask = "N0";
            this.textEdit_MinValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MinValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MinValue.Properties.MaxLength = 10;
            this.textEdit_MinValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MinValue.Size = new System.Drawing.Size(111, 20);
            this.textEdit_MinValue.TabIndex = 103;
            this.textEdit_MinValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MinValue_KeyPress);
            // 
            // labelControl_ReorderPoint
            // 
            this.labelControl_ReorderPoint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ReorderPoint.Appearance.Options.UseFont = true;
            this.labelControl_ReorderPoint.Location = new System.Drawing.Point(487, 72);
            this.labelControl_ReorderPoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ReorderPoint.Name = "labelControl_ReorderPoint";
            this.labelControl_ReorderPoint.Size = new System.Drawing.Size(70, 13);
            this.labelControl_ReorderPoint.TabIndex = 102;
            this.labelControl_ReorderPoint.Text = "نقطه سفارش :";
            // 
            // labelControl_MaxValue
            // 
            this.labelControl_MaxValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MaxValue.Appearance.Options.UseFont = true;
            this.labelControl_MaxValue.Location = new System.Drawing.Point(487, 48);
            this.labelControl_MaxValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MaxValue.Name = "labelControl_MaxValue";
            this.labelControl_MaxValue.Size = new System.Drawing.Size(37, 13);
            this.labelControl_MaxValue.TabIndex = 101;
            this.labelControl_MaxValue.Text = "حداکثر :";
            // 
            // labelControl_MinValue
            // 
            this.labelControl_MinValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MinValue.Appearance.Options.UseFont = true;
            this.labelControl_MinValue.Location = new System.Drawing.Point(487, 26);
            this.labelControl_MinValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MinValue.Name = "labelControl_MinValue";
            this.labelControl_MinValue.Size = new System.Drawing.Size(36, 13);
            this.labelControl_MinValue.TabIndex = 100;
            this.labelControl_MinValue.Text = "حداقل :";
            // 
            // labelControl_FirstDate
            // 
            this.labelControl_FirstDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FirstDate.Appearance.Options.UseFont = true;
            this.labelControl_FirstDate.Location = new System.Drawing.Point(770, 72);
            this.labelControl_FirstDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstDate.Name = "labelControl_FirstDate";
            this.labelControl_FirstDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_FirstDate.TabIndex = 99;
            this.labelControl_FirstDate.Text = "تاریخ ثبت :";
            // 
            // dateEdit_FirstDate
            // 
            this.dateEdit_FirstDate.EditValue = null;
            this.dateEdit_FirstDate.Location = new System.Drawing.Point(654, 67);
            this.dateEdit_FirstDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FirstDate.Name = "dateEdit_FirstDate";
            this.dateEdit_FirstDate.Wellenia_ActivePlusMultiKeys = false;
            this.dateEdit_FirstDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FirstDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FirstDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FirstDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FirstDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FirstDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FirstDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FirstDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FirstDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FirstDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FirstDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_FirstDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FirstDate.Size = new System.Drawing.Size(111, 20);
            this.dateEdit_FirstDate.TabIndex = 98;
            // 
            // textEdit_FirstExist
            // 
            this.textEdit_FirstExist.EditValue = "0";
            this.textEdit_FirstExist.Location = new System.Drawing.Point(654, 46);
            this.textEdit_FirstExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstExist.Name = "textEdit_FirstExist";
            this.textEdit_FirstExist.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FirstExist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FirstExist.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstExist.Properties.MaxLength = 13;
            this.textEdit_FirstExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FirstExist.Size = new System.Drawing.Size(111, 20);
            this.textEdit_FirstExist.TabIndex = 97;
            this.textEdit_FirstExist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FirstExist_KeyPress);
            // 
            // labelControl_FirstExist
            // 
            this.labelControl_FirstExist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FirstExist.Appearance.Options.UseFont = true;
            this.labelControl_FirstExist.Location = new System.Drawing.Point(770, 48);
            this.labelControl_FirstExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstExist.Name = "labelControl_FirstExist";
            this.labelControl_FirstExist.Size = new System.Drawing.Size(85, 13);
            this.labelControl_FirstExist.TabIndex = 96;
            this.labelControl_FirstExist.Text = "موجودی اول دوره :";
            // 
            // simpleButton_AnbarName
            // 
            this.simpleButton_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AnbarName.Appearance.Options.UseFont = true;
            this.simpleButton_AnbarName.Location = new System.Drawing.Point(584, 24);
            this.simpleButton_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_AnbarName.Name = "simpleButton_AnbarName";
            this.simpleButton_AnbarName.Size = new System.Drawing.Size(25, 16);
            this.simpleButton_AnbarName.TabIndex = 11;
            this.simpleButton_AnbarName.Text = "...";
            this.simpleButton_AnbarName.ToolTip = "کد اتوماتیک 13 رقمی";
            this.simpleButton_AnbarName.Click += new System.EventHandler(this.simpleButton_AnbarName_Click);
            // 
            // textEdit_AnbarName
            // 
            this.textEdit_AnbarName.Location = new System.Drawing.Point(614, 24);
            this.textEdit_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AnbarName.Name = "textEdit_AnbarName";
            this.textEdit_AnbarName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AnbarName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AnbarName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AnbarName.Properties.MaxLength = 13;
            this.textEdit_AnbarName.Properties.ReadOnly = true;
            this.textEdit_AnbarName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AnbarName.Size = new System.Drawing.Size(151, 20);
            this.textEdit_AnbarName.TabIndex = 55;
            // 
            // labelControl_AnbarName
            // 
            this.labelControl_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AnbarName.Appearance.Options.UseFont = true;
            this.labelControl_AnbarName.Location = new System.Drawing.Point(770, 26);
            this.labelControl_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AnbarName.Name = "labelControl_AnbarName";
            this.labelControl_AnbarName.Size = new System.Drawing.Size(40, 13);
            this.labelControl_AnbarName.TabIndex = 54;
            this.labelControl_AnbarName.Text = "نام انبار :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductInOtherAnbarForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 405);
            this.Controls.Add(this.groupControl_ProductInNewAnbar);
            this.Controls.Add(this.textEdit_Country);
            this.Controls.Add(this.textEdit_Model);
            this.Controls.Add(this.labelControl_Country);
            this.Controls.Add(this.labelControl_Model);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_UOMName);
            this.Controls.Add(this.labelControl_UOMName);
            this.Controls.Add(this.textEdit_SubGroupName);
            this.Controls.Add(this.textEdit_MainGroupName);
            this.Controls.Add(this.labelControl_SubGroupName);
            this.Controls.Add(this.labelControl_MainGroupName);
            this.Controls.Add(this.textEdit_Status);
            this.Controls.Add(this.labelControl_Status);
            this.Controls.Add(this.textEdit_DefaultFirstExist);
            this.Controls.Add(this.labelControl_DefaultFirstExist);
            this.Controls.Add(this.textEdit_DefaultAnbarName);
            this.Controls.Add(this.labelControl_DefaultAnbarName);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.textEdit_DefaultReorderPoint);
            this.Controls.Add(this.textEdit_DefaultMaxValue);
            this.Controls.Add(this.textEdit_DefaultMinValue);
            this.Controls.Add(this.labelControl_DefaultReorderPoint);
            this.Controls.Add(this.labelControl_DefaultMaxValue);
            this.Controls.Add(this.labelControl_DefaultMinValue);
            this.Controls.Add(this.labelControl_DefaultFirstDate);
            this.Controls.Add(this.dateEdit_DefaultFirstDate);
            this.Controls.Add(this.labelControl_SalePrice);
            this.Controls.Add(this.textEdit_DefaultExist);
            this.Controls.Add(this.textEdit_SalePrice);
            this.Controls.Add(this.labelControl_DefaultExist);
            this.Controls.Add(this.textEdit_LastPurcachsePrice);
            this.Controls.Add(this.textEdit_AvePurcachsePrice);
            this.Controls.Add(this.textEdit_ProductCode);
            this.Controls.Add(this.textEdit_ProductName);
            this.Controls.Add(this.labelControl_ProductCode);
            this.Controls.Add(this.labelControl_AvePurcachsePrice);
            this.Controls.Add(this.labelControl_LastPurcachsePrice);
            this.Controls.Add(this.labelControl_ProductName);
            this.Name = "ProductInOtherAnbarForm";
            this.Text = "ProductInOtherAnbarForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductInOtherAnbarForm_FormClosing);
            this.Load += new System.EventHandler(this.ProductInOtherAnbarForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductName, 0);
            this.Controls.SetChildIndex(this.labelControl_LastPurcachsePrice, 0);
            this.Controls.SetChildIndex(this.labelControl_AvePurcachsePrice, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductCode, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductName, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductCode, 0);
            this.Controls.SetChildIndex(this.textEdit_AvePurcachsePrice, 0);
            this.Controls.SetChildIndex(this.textEdit_LastPurcachsePrice, 0);
            this.Controls.SetChildIndex(this.labelControl_DefaultExist, 0);
            this.Controls.SetChildIndex(this.textEdit_SalePrice, 0);
            this.Controls.SetChildIndex(this.textEdit_DefaultExist, 0);
            this.Controls.SetChildIndex(this.labelControl_SalePrice, 0);
            this.Controls.SetChildIndex(this.dateEdit_DefaultFirstDate, 0);
            this.Controls.SetChildIndex(this.labelControl_DefaultFirstDate, 0);
            this.Controls.SetChildIndex(this.labelControl_DefaultMinValue, 0);
            this.Controls.SetChildIndex(this.labelControl_DefaultMaxValue, 0);
            this.Controls.SetChildIndex(this.labelControl_DefaultReorderPoint, 0);
            this.Controls.SetChildIndex(this.textEdit_DefaultMinValue, 0);
            this.Controls.SetChildIndex(this.textEdit_DefaultMaxValue, 0);
            this.Controls.SetChildIndex(this.textEdit_DefaultReorderPoint, 0);
            this.Controls.SetChildIndex(this.pictureEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl_DefaultAnbarName, 0);
            this.Controls.SetChildIndex(this.textEdit_DefaultAnbarName, 0);
            this.Controls.SetChildIndex(this.labelControl_DefaultFirstExist, 0);
            this.Controls.SetChildIndex(this.textEdit_DefaultFirstExist, 0);
            this.Controls.SetChildIndex(this.labelControl_Status, 0);
            this.Controls.SetChildIndex(this.textEdit_Status, 0);
            this.Controls.SetChildIndex(this.labelControl_MainGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_SubGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_MainGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_SubGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_UOMName, 0);
            this.Controls.SetChildIndex(this.textEdit_UOMName, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_Model, 0);
            this.Controls.SetChildIndex(this.labelControl_Country, 0);
            this.Controls.SetChildIndex(this.textEdit_Model, 0);
            this.Controls.SetChildIndex(this.textEdit_Country, 0);
            this.Controls.SetChildIndex(this.groupControl_ProductInNewAnbar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastPurcachsePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AvePurcachsePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DefaultFirstDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DefaultFirstDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultReorderPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultAnbarName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultFirstExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOMName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductInNewAnbar)).EndInit();
            this.groupControl_ProductInNewAnbar.ResumeLayout(false);
            this.groupControl_ProductInNewAnbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReorderPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_LastPurcachsePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_AvePurcachsePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_AvePurcachsePrice;
        private DevExpress.XtraEditors.LabelControl labelControl_LastPurcachsePrice;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_SalePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_DefaultExist;
        private DevExpress.XtraEditors.TextEdit textEdit_SalePrice;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultExist;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultFirstDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_DefaultFirstDate;
        private DevExpress.XtraEditors.TextEdit textEdit_DefaultReorderPoint;
        private DevExpress.XtraEditors.TextEdit textEdit_DefaultMaxValue;
        private DevExpress.XtraEditors.TextEdit textEdit_DefaultMinValue;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultReorderPoint;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultMaxValue;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultMinValue;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit_DefaultAnbarName;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultAnbarName;
        private DevExpress.XtraEditors.TextEdit textEdit_DefaultFirstExist;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultFirstExist;
        private DevExpress.XtraEditors.TextEdit textEdit_Status;
        private DevExpress.XtraEditors.LabelControl labelControl_Status;
        private DevExpress.XtraEditors.TextEdit textEdit_SubGroupName;
        private DevExpress.XtraEditors.TextEdit textEdit_MainGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroupName;
        private DevExpress.XtraEditors.TextEdit textEdit_UOMName;
        private DevExpress.XtraEditors.LabelControl labelControl_UOMName;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_Country;
        private DevExpress.XtraEditors.TextEdit textEdit_Model;
        private DevExpress.XtraEditors.LabelControl labelControl_Country;
        private DevExpress.XtraEditors.LabelControl labelControl_Model;
        private DevExpress.XtraEditors.GroupControl groupControl_ProductInNewAnbar;
        private DevExpress.XtraEditors.TextEdit textEdit_ReorderPoint;
        private DevExpress.XtraEditors.TextEdit textEdit_MaxValue;
        private DevExpress.XtraEditors.TextEdit textEdit_MinValue;
        private DevExpress.XtraEditors.LabelControl labelControl_ReorderPoint;
        private DevExpress.XtraEditors.LabelControl labelControl_MaxValue;
        private DevExpress.XtraEditors.LabelControl labelControl_MinValue;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_FirstDate;
        private DevExpress.XtraEditors.TextEdit textEdit_FirstExist;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstExist;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AnbarName;
        private DevExpress.XtraEditors.TextEdit textEdit_AnbarName;
        private DevExpress.XtraEditors.LabelControl labelControl_AnbarName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
