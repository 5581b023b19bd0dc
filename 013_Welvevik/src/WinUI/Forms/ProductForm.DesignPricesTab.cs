namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializePricesTab()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.simpleButton_ManualEAN13.TabIndex = 56;
            this.simpleButton_ManualEAN13.Text = "...";
            this.simpleButton_ManualEAN13.ToolTip = "کد اتوماتیک دستی 13 رقمی";
            this.simpleButton_ManualEAN13.Click += new System.EventHandler(this.simpleButton_ManualEAN13_Click);
            // 
            // simpleButton_BarcodeForScale
            // 
            this.simpleButton_BarcodeForScale.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BarcodeForScale.Appearance.Options.UseFont = true;
            this.simpleButton_BarcodeForScale.Location = new System.Drawing.Point(11, 54);
            this.simpleButton_BarcodeForScale.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_BarcodeForScale.Name = "simpleButton_BarcodeForScale";
            this.simpleButton_BarcodeForScale.Size = new System.Drawing.Size(24, 20);
            this.simpleButton_BarcodeForScale.TabIndex = 11;
            this.simpleButton_BarcodeForScale.Text = "...";
            this.simpleButton_BarcodeForScale.ToolTip = "کد اتوماتیک 13 رقمی";
            this.simpleButton_BarcodeForScale.Click += new System.EventHandler(this.simpleButton_BarcodeForScale_Click);
            // 
            // textEdit_BarcodeForScale
            // 
            this.textEdit_BarcodeForScale.Location = new System.Drawing.Point(41, 54);
            this.textEdit_BarcodeForScale.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_BarcodeForScale.MenuManager = this.barManager1;
            this.textEdit_BarcodeForScale.Name = "textEdit_BarcodeForScale";
            this.textEdit_BarcodeForScale.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BarcodeForScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BarcodeForScale.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BarcodeForScale.Properties.MaxLength = 13;
            this.textEdit_BarcodeForScale.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BarcodeForScale.Size = new System.Drawing.Size(150, 20);
            this.textEdit_BarcodeForScale.TabIndex = 55;
            this.textEdit_BarcodeForScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BarcodeForScale_KeyPress);
            // 
            // labelControl_BarcodeForScale
            // 
            this.labelControl_BarcodeForScale.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BarcodeForScale.Appearance.Options.UseFont = true;
            this.labelControl_BarcodeForScale.Location = new System.Drawing.Point(197, 58);
            this.labelControl_BarcodeForScale.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BarcodeForScale.Name = "labelControl_BarcodeForScale";
            this.labelControl_BarcodeForScale.Size = new System.Drawing.Size(28, 13);
            this.labelControl_BarcodeForScale.TabIndex = 54;
            this.labelControl_BarcodeForScale.Text = "بارکد :";
            // 
            // radioGroup_WeightUnit
            // 
            this.radioGroup_WeightUnit.Location = new System.Drawing.Point(11, 23);
            this.radioGroup_WeightUnit.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_WeightUnit.MenuManager = this.barManager1;
            this.radioGroup_WeightUnit.Name = "radioGroup_WeightUnit";
            this.radioGroup_WeightUnit.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_WeightUnit.Properties.Columns = 2;
            this.radioGroup_WeightUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "وزنی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تعدادی")});
            this.radioGroup_WeightUnit.Size = new System.Drawing.Size(179, 26);
            this.radioGroup_WeightUnit.TabIndex = 53;
            this.radioGroup_WeightUnit.SelectedIndexChanged += new System.EventHandler(this.radioGroup_WeightUnit_SelectedIndexChanged);
            // 
            // spinEdit_Plu_No
            // 
            this.spinEdit_Plu_No.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_Plu_No.Location = new System.Drawing.Point(238, 79);
            this.spinEdit_Plu_No.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_Plu_No.MenuManager = this.barManager1;
            this.spinEdit_Plu_No.Name = "spinEdit_Plu_No";
            this.spinEdit_Plu_No.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_Plu_No.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Plu_No.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Plu_No.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Plu_No.Properties.Mask.EditMask = "n0";
            this.spinEdit_Plu_No.Properties.MaxLength = 5;
            this.spinEdit_Plu_No.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEdit_Plu_No.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Plu_No.Size = new System.Drawing.Size(65, 20);
            this.spinEdit_Plu_No.TabIndex = 52;
            this.spinEdit_Plu_No.ToolTip = "شماره حافظه ترازو";
            // 
            // labelControl_Plu_No
            // 
            this.labelControl_Plu_No.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Plu_No.Appearance.Options.UseFont = true;
            this.labelControl_Plu_No.Location = new System.Drawing.Point(308, 81);
            this.labelControl_Plu_No.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Plu_No.Name = "labelControl_Plu_No";
            this.labelControl_Plu_No.Size = new System.Drawing.Size(69, 13);
            this.labelControl_Plu_No.TabIndex = 51;
            this.labelControl_Plu_No.Text = "شماره حافظه :";
            // 
            // spinEdit_PLUKey
            // 
            this.spinEdit_PLUKey.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_PLUKey.Location = new System.Drawing.Point(238, 54);
            this.spinEdit_PLUKey.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_PLUKey.MenuManager = this.barManager1;
            this.spinEdit_PLUKey.Name = "spinEdit_PLUKey";
            this.spinEdit_PLUKey.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_PLUKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_PLUKey.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_PLUKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_PLUKey.Properties.Mask.EditMask = "n0";
            this.spinEdit_PLUKey.Properties.MaxLength = 2;
            this.spinEdit_PLUKey.Properties.MaxValue = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.spinEdit_PLUKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_PLUKey.Size = new System.Drawing.Size(65, 20);
            this.spinEdit_PLUKey.TabIndex = 50;
            // 
            // labelControl_PLUKey
            // 
            this.labelControl_PLUKey.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PLUKey.Appearance.Options.UseFont = true;
            this.labelControl_PLUKey.Location = new System.Drawing.Point(308, 56);
            this.labelControl_PLUKey.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PLUKey.Name = "labelControl_PLUKey";
            this.labelControl_PLUKey.Size = new System.Drawing.Size(59, 13);
            this.labelControl_PLUKey.TabIndex = 49;
            this.labelControl_PLUKey.Text = "شماره کلید :";
            // 
            // labelControl_PagePLU
            // 
            this.labelControl_PagePLU.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PagePLU.Appearance.Options.UseFont = true;
            this.labelControl_PagePLU.Location = new System.Drawing.Point(308, 30);
            this.labelControl_PagePLU.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PagePLU.Name = "labelControl_PagePLU";
            this.labelControl_PagePLU.Size = new System.Drawing.Size(68, 13);
            this.labelControl_PagePLU.TabIndex = 48;
            this.labelControl_PagePLU.Text = "شماره صفحه :";
            // 
            // comboBoxEdit_PagePLU
            // 
            this.comboBoxEdit_PagePLU.Location = new System.Drawing.Point(238, 28);
            this.comboBoxEdit_PagePLU.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_PagePLU.MenuManager = this.barManager1;
            this.comboBoxEdit_PagePLU.Name = "comboBoxEdit_PagePLU";
            this.comboBoxEdit_PagePLU.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_PagePLU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_PagePLU.Properties.Items.AddRange(new object[] {
            "نامشخص",
            "صفر",
            "یک"});
            this.comboBoxEdit_PagePLU.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_PagePLU.Size = new System.Drawing.Size(65, 20);
            this.comboBoxEdit_PagePLU.TabIndex = 0;
            // 
            // checkEdit_Tarazoee
            // 
            this.checkEdit_Tarazoee.Location = new System.Drawing.Point(326, 3);
            this.checkEdit_Tarazoee.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_Tarazoee.MenuManager = this.barManager1;
            this.checkEdit_Tarazoee.Name = "checkEdit_Tarazoee";
            this.checkEdit_Tarazoee.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Tarazoee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Tarazoee.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Tarazoee.Properties.AutoWidth = true;
            this.checkEdit_Tarazoee.Properties.Caption = "کالای ترازویی";
            this.checkEdit_Tarazoee.Size = new System.Drawing.Size(84, 19);
            this.checkEdit_Tarazoee.TabIndex = 46;
            this.checkEdit_Tarazoee.CheckedChanged += new System.EventHandler(this.checkEdit_Tarazoee_CheckedChanged);
            // 
            // labelControl_ReorderPoint
            // 
            this.labelControl_ReorderPoint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ReorderPoint.Appearance.Options.UseFont = true;
            this.labelControl_ReorderPoint.Location = new System.Drawing.Point(614, 53);
            this.labelControl_ReorderPoint.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ReorderPoint.Name = "labelControl_ReorderPoint";
            this.labelControl_ReorderPoint.Size = new System.Drawing.Size(70, 13);
            this.labelControl_ReorderPoint.TabIndex = 35;
            this.labelControl_ReorderPoint.Text = "نقطه سفارش :";
            // 
            // labelControl_MaxValue
            // 
            this.labelControl_MaxValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MaxValue.Appearance.Options.UseFont = true;
            this.labelControl_MaxValue.Location = new System.Drawing.Point(614, 30);
            this.labelControl_MaxValue.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MaxValue.Name = "labelControl_MaxValue";
            this.labelControl_MaxValue.Size = new System.Drawing.Size(37, 13);
            this.labelControl_MaxValue.TabIndex = 33;
            this.labelControl_MaxValue.Text = "حداکثر :";
            // 
            // labelControl_MinValue
            // 
            this.labelControl_MinValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MinValue.Appearance.Options.UseFont = true;
            this.labelControl_MinValue.Location = new System.Drawing.Point(614, 9);
            this.labelControl_MinValue.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MinValue.Name = "labelControl_MinValue";
            this.labelControl_MinValue.Size = new System.Drawing.Size(36, 13);
            this.labelControl_MinValue.TabIndex = 31;
            this.labelControl_MinValue.Text = "حداقل :";
            // 
            // xtraTabPage_Takmili
            // 
            this.xtraTabPage_Takmili.AutoScroll = true;
            this.xtraTabPage_Takmili.Controls.Add(this.simpleButton_ProductAgeGroup);
            this.xtraTabPage_Takmili.Controls.Add(this.lookUpEdit_ProductAgeGroup);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_ProductAgeGroup);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_DefaultPro_UOMId);
            this.xtraTabPage_Takmili.Controls.Add(this.lookUpEdit_DefaultPro_UOMId);
            this.xtraTabPage_Takmili.Controls.Add(this.textEdit_MasrafkonandehPrice);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_MasrafkonandehPrice);
            this.xtraTabPage_Takmili.Controls.Add(this.textEdit_KhordehForoshiSoodPercent);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_KhordehForoshiSoodPercent);
            this.xtraTabPage_Takmili.Controls.Add(this.textEdit_TolidKonandehSoodPercent);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_TolidKonandehSoodPercent);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_PhiTolidKonandeh);
            this.xtraTabPage_Takmili.Controls.Add(this.textEdit_PhiTolidKonandeh);
            this.xtraTabPage_Takmili.Controls.Add(this.simpleButton_UOM2);
            this.xtraTabPage_Takmili.Controls.Add(this.textEdit_Exist2);
            this.xtraTabPage_Takmili.Controls.Add(this.textEdit_UOM2Value);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_Exist2);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_UOM2Value);
            this.xtraTabPage_Takmili.Controls.Add(this.lookUpEdit_UOM2);
            this.xtraTabPage_Takmili.Controls.Add(this.checkEdit_UOM2);
            this.xtraTabPage_Takmili.Controls.Add(this.simpleButton_Brand);
            this.xtraTabPage_Takmili.Controls.Add(this.simpleButton_Country);
            this.xtraTabPage_Takmili.Controls.Add(this.lookUpEdit_Brand);
            this.xtraTabPage_Takmili.Controls.Add(this.lookUpEdit_Country);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_Brand);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_Country);
            this.xtraTabPage_Takmili.Controls.Add(this.textEdit_TaminKonandeh);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_TaminKonandeh);
            this.xtraTabPage_Takmili.Controls.Add(this.textEdit_TaminkonandehBarcode);
            this.xtraTabPage_Takmili.Controls.Add(this.labelControl_TaminkonandehBarcode);
            this.xtraTabPage_Takmili.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_Takmili.Name = "xtraTabPage_Takmili";
            this.xtraTabPage_Takmili.Size = new System.Drawing.Size(717, 322);
            this.xtraTabPage_Takmili.Text = "تنظیمات تکمیلی";
            this.xtraTabPage_Takmili.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage_Takmili_Paint);
            // 
            // simpleButton_ProductAgeGroup
            // 
            this.simpleButton_ProductAgeGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ProductAgeGroup.Appearance.Options.UseFont = true;
            this.simpleButton_ProductAgeGroup.Location = new System.Drawing.Point(25, 66);
            this.simpleButton_ProductAgeGroup.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_ProductAgeGroup.Name = "simpleButton_ProductAgeGroup";
            this.simpleButton_ProductAgeGroup.Size = new System.Drawing.Size(24, 20);
            this.simpleButton_ProductAgeGroup.TabIndex = 81;
            this.simpleButton_ProductAgeGroup.Text = "...";
            this.simpleButton_ProductAgeGroup.Click += new System.EventHandler(this.simpleButton_ProductAgeGroup_Click);
            // 
            // lookUpEdit_ProductAgeGroup
            // 
            this.lookUpEdit_ProductAgeGroup.Location = new System.Drawing.Point(56, 66);
            this.lookUpEdit_ProductAgeGroup.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_ProductAgeGroup.MenuManager = this.barManager1;
            this.lookUpEdit_ProductAgeGroup.Name = "lookUpEdit_ProductAgeGroup";
            this.lookUpEdit_ProductAgeGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_ProductAgeGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ProductAgeGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ProductAgeGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ProductAgeGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_ProductAgeGroup.Size = new System.Drawing.Size(149, 20);
            this.lookUpEdit_ProductAgeGroup.TabIndex = 80;
            this.lookUpEdit_ProductAgeGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ProductAgeGroup_QueryPopUp);
            // 
            // labelControl_ProductAgeGroup
            // 
            this.labelControl_ProductAgeGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductAgeGroup.Appearance.Options.UseFont = true;
            this.labelControl_ProductAgeGroup.Location = new System.Drawing.Point(209, 70);
            this.labelControl_ProductAgeGroup.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ProductAgeGroup.Name = "labelControl_ProductAgeGroup";
            this.labelControl_ProductAgeGroup.Size = new System.Drawing.Size(56, 13);
            this.labelControl_ProductAgeGroup.TabIndex = 79;
            this.labelControl_ProductAgeGroup.Text = "گروه سنی :";
            // 
            // labelControl_DefaultPro_UOMId
            // 
            this.labelControl_DefaultPro_UOMId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DefaultPro_UOMId.Appearance.Options.UseFont = true;
            this.labelControl_DefaultPro_UOMId.Location = new System.Drawing.Point(509, 166);
            this.labelControl_DefaultPro_UOMId.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DefaultPro_UOMId.Name = "labelControl_DefaultPro_UOMId";
            this.labelControl_DefaultPro_UOMId.Size = new System.Drawing.Size(119, 13);
            toolTipTitleItem1.Text = "نکته :";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "جهت سهولت ثبت کالا با یکی از واحدهایی که در سایر واحدها تعریف نموده اید استفاده میشود .\r\nاگر روی هیچکدام قرار دهید بصورت پیش فرض از واحد سنجش استفاده میشود .";
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "راهنمایی";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.labelControl_DefaultPro_UOMId.SuperTip = superToolTip1;
            this.labelControl_DefaultPro_UOMId.TabIndex = 78;
            this.labelControl_DefaultPro_UOMId.Text = "واحد پیش فرض در فاکتور :";
            // 
            // lookUpEdit_DefaultPro_UOMId
            // 
            this.lookUpEdit_DefaultPro_UOMId.Location = new System.Drawing.Point(371, 162);
            this.lookUpEdit_DefaultPro_UOMId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_DefaultPro_UOMId.MenuManager = this.barManager1;
            this.lookUpEdit_DefaultPro_UOMId.Name = "lookUpEdit_DefaultPro_UOMId";
            this.lookUpEdit_DefaultPro_UOMId.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_DefaultPro_UOMId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_DefaultPro_UOMId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_DefaultPro_UOMId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DefaultPro_UOMId.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_DefaultPro_UOMId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_DefaultPro_UOMId.Size = new System.Drawing.Size(131, 20);
            toolTipTitleItem3.Text = "نکته :";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "جهت سهولت ثبت کالا با یکی از واحدهایی که در سایر واحدها تعریف نموده اید استفاده میشود .\r\nاگر روی هیچکدام قرار دهید بصورت پیش فرض از واحد سنجش استفاده میشود .";
            toolTipTitleItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "راهنمایی";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.lookUpEdit_DefaultPro_UOMId.SuperTip = superToolTip2;
            this.lookUpEdit_DefaultPro_UOMId.TabIndex = 77;
            this.lookUpEdit_DefaultPro_UOMId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_DefaultPro_UOMId_QueryPopUp);
            // 
            // textEdit_MasrafkonandehPrice
            // 
            this.textEdit_MasrafkonandehPrice.EditValue = "";
            this.textEdit_MasrafkonandehPrice.Location = new System.Drawing.Point(371, 136);
            this.textEdit_MasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MasrafkonandehPrice.MenuManager = this.barManager1;
            this.textEdit_MasrafkonandehPrice.Name = "textEdit_MasrafkonandehPrice";
            this.textEdit_MasrafkonandehPrice.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_MasrafkonandehPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MasrafkonandehPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MasrafkonandehPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MasrafkonandehPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MasrafkonandehPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MasrafkonandehPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MasrafkonandehPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_MasrafkonandehPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_MasrafkonandehPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MasrafkonandehPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MasrafkonandehPrice.Properties.MaxLength = 13;
            this.textEdit_MasrafkonandehPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MasrafkonandehPrice.Size = new System.Drawing.Size(131, 20);
            this.textEdit_MasrafkonandehPrice.TabIndex = 76;
            this.textEdit_MasrafkonandehPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_MasrafkonandehPrice_KeyDown);
            this.textEdit_MasrafkonandehPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MasrafkonandehPrice_KeyPress_1);
            // 
            // labelControl_MasrafkonandehPrice
            // 
            this.labelControl_MasrafkonandehPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MasrafkonandehPrice.Appearance.Options.UseFont = true;
            this.labelControl_MasrafkonandehPrice.Location = new System.Drawing.Point(509, 140);
            this.labelControl_MasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MasrafkonandehPrice.Name = "labelControl_MasrafkonandehPrice";
            this.labelControl_MasrafkonandehPrice.Size = new System.Drawing.Size(93, 13);
            this.labelControl_MasrafkonandehPrice.TabIndex = 75;
            this.labelControl_MasrafkonandehPrice.Text = "قیمت مصرف کننده :";
            // 
            // textEdit_KhordehForoshiSoodPercent
            // 
            this.textEdit_KhordehForoshiSoodPercent.EditValue = "0";
            this.textEdit_KhordehForoshiSoodPercent.Location = new System.Drawing.Point(458, 112);
            this.textEdit_KhordehForoshiSoodPercent.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_KhordehForoshiSoodPercent.MenuManager = this.barManager1;
            this.textEdit_KhordehForoshiSoodPercent.Name = "textEdit_KhordehForoshiSoodPercent";
            this.textEdit_KhordehForoshiSoodPercent.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_KhordehForoshiSoodPercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_KhordehForoshiSoodPercent.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KhordehForoshiSoodPercent.Properties.MaxLength = 5;
            this.textEdit_KhordehForoshiSoodPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KhordehForoshiSoodPercent.Size = new System.Drawing.Size(44, 20);
            this.textEdit_KhordehForoshiSoodPercent.TabIndex = 74;
            this.textEdit_KhordehForoshiSoodPercent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_KhordehForoshiSoodPercent_KeyDown);
            this.textEdit_KhordehForoshiSoodPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_KhordehForoshiSoodPercent_KeyPress);
            this.textEdit_KhordehForoshiSoodPercent.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_KhordehForoshiSoodPercent_Validating);
            this.textEdit_KhordehForoshiSoodPercent.Validated += new System.EventHandler(this.textEdit_KhordehForoshiSoodPercent_Validated);
            // 
            // labelControl_KhordehForoshiSoodPercent
            // 
            this.labelControl_KhordehForoshiSoodPercent.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_KhordehForoshiSoodPercent.Appearance.Options.UseFont = true;
            this.labelControl_KhordehForoshiSoodPercent.Location = new System.Drawing.Point(509, 116);
            this.labelControl_KhordehForoshiSoodPercent.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_KhordehForoshiSoodPercent.Name = "labelControl_KhordehForoshiSoodPercent";
            this.labelControl_KhordehForoshiSoodPercent.Size = new System.Drawing.Size(120, 13);
            this.labelControl_KhordehForoshiSoodPercent.TabIndex = 73;
            this.labelControl_KhordehForoshiSoodPercent.Text = "درصد سود خرده فروشی :";
            // 
            // textEdit_TolidKonandehSoodPercent
            // 
            this.textEdit_TolidKonandehSoodPercent.EditValue = "0";
            this.textEdit_TolidKonandehSoodPercent.Location = new System.Drawing.Point(458, 88);
            this.textEdit_TolidKonandehSoodPercent.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_TolidKonandehSoodPercent.MenuManager = this.barManager1;
            this.textEdit_TolidKonandehSoodPercent.Name = "textEdit_TolidKonandehSoodPercent";
            this.textEdit_TolidKonandehSoodPercent.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TolidKonandehSoodPercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TolidKonandehSoodPercent.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TolidKonandehSoodPercent.Properties.MaxLength = 5;
            this.textEdit_TolidKonandehSoodPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TolidKonandehSoodPercent.Size = new System.Drawing.Size(44, 20);
            this.textEdit_TolidKonandehSoodPercent.TabIndex = 72;
            this.textEdit_TolidKonandehSoodPercent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_TolidKonandehSoodPercent_KeyDown);
            this.textEdit_TolidKonandehSoodPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_TolidKonandehSoodPercent_KeyPress);
            this.textEdit_TolidKonandehSoodPercent.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_TolidKonandehSoodPercent_Validating);
            this.textEdit_TolidKonandehSoodPercent.Validated += new System.EventHandler(this.textEdit_TolidKonandehSoodPercent_Validated);
            // 
            // labelControl_TolidKonandehSoodPercent
            // 
            this.labelControl_TolidKonandehSoodPercent.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TolidKonandehSoodPercent.Appearance.Options.UseFont = true;
            this.labelControl_TolidKonandehSoodPercent.Location = new System.Drawing.Point(509, 92);
            this.labelControl_TolidKonandehSoodPercent.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_TolidKonandehSoodPercent.Name = "labelControl_TolidKonandehSoodPercent";
            this.labelControl_TolidKonandehSoodPercent.Size = new System.Drawing.Size(103, 13);
            this.labelControl_TolidKonandehSoodPercent.TabIndex = 71;
            this.labelControl_TolidKonandehSoodPercent.Text = "درصد سود تولیدکننده :";
            // 
            // labelControl_PhiTolidKonandeh
            // 
            this.labelControl_PhiTolidKonandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PhiTolidKonandeh.Appearance.Options.UseFont = true;
            this.labelControl_PhiTolidKonandeh.Location = new System.Drawing.Point(509, 69);
            this.labelControl_PhiTolidKonandeh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PhiTolidKonandeh.Name = "labelControl_PhiTolidKonandeh";
            this.labelControl_PhiTolidKonandeh.Size = new System.Drawing.Size(74, 13);
            this.labelControl_PhiTolidKonandeh.TabIndex = 70;
            this.labelControl_PhiTolidKonandeh.Text = "فی تولید کننده :";
            // 
            // textEdit_PhiTolidKonandeh
            // 
            this.textEdit_PhiTolidKonandeh.EditValue = "0";
            this.textEdit_PhiTolidKonandeh.Location = new System.Drawing.Point(371, 65);
            this.textEdit_PhiTolidKonandeh.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PhiTolidKonandeh.MenuManager = this.barManager1;
            this.textEdit_PhiTolidKonandeh.Name = "textEdit_PhiTolidKonandeh";
            this.textEdit_PhiTolidKonandeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_PhiTolidKonandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PhiTolidKonandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PhiTolidKonandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_PhiTolidKonandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PhiTolidKonandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_PhiTolidKonandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PhiTolidKonandeh.Properties.Mask.BeepOnError = true;
            this.textEdit_PhiTolidKonandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_PhiTolidKonandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_PhiTolidKonandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_PhiTolidKonandeh.Properties.MaxLength = 13;
            this.textEdit_PhiTolidKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PhiTolidKonandeh.Size = new System.Drawing.Size(131, 20);
            this.textEdit_PhiTolidKonandeh.TabIndex = 69;
            this.textEdit_PhiTolidKonandeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_PhiTolidKonandeh_KeyDown);
            this.textEdit_PhiTolidKonandeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PhiTolidKonandeh_KeyPress);
            // 
            // simpleButton_UOM2
            // 
            this.simpleButton_UOM2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_UOM2.Appearance.Options.UseFont = true;
            this.simpleButton_UOM2.Location = new System.Drawing.Point(338, 222);
            this.simpleButton_UOM2.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_UOM2.Name = "simpleButton_UOM2";
            this.simpleButton_UOM2.Size = new System.Drawing.Size(26, 19);
            this.simpleButton_UOM2.TabIndex = 68;
            this.simpleButton_UOM2.Text = "...";
            this.simpleButton_UOM2.Visible = false;
            // 
            // textEdit_Exist2
            // 
            this.textEdit_Exist2.EditValue = "0";
            this.textEdit_Exist2.Location = new System.Drawing.Point(371, 269);
            this.textEdit_Exist2.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Exist2.MenuManager = this.barManager1;
            this.textEdit_Exist2.Name = "textEdit_Exist2";
            this.textEdit_Exist2.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Exist2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Exist2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Exist2.Properties.MaxLength = 13;
            this.textEdit_Exist2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Exist2.Size = new System.Drawing.Size(131, 20);
            this.textEdit_Exist2.TabIndex = 67;
            this.textEdit_Exist2.Visible = false;
            // 
            // textEdit_UOM2Value
            // 
            this.textEdit_UOM2Value.EditValue = "0";
            this.textEdit_UOM2Value.Location = new System.Drawing.Point(371, 247);
            this.textEdit_UOM2Value.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_UOM2Value.MenuManager = this.barManager1;
            this.textEdit_UOM2Value.Name = "textEdit_UOM2Value";
            this.textEdit_UOM2Value.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_UOM2Value.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_UOM2Value.Properties.Appearance.Options.UseFont = true;
            this.textEdit_UOM2Value.Properties.MaxLength = 13;
            this.textEdit_UOM2Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_UOM2Value.Size = new System.Drawing.Size(131, 20);
            this.textEdit_UOM2Value.TabIndex = 66;
            this.textEdit_UOM2Value.Visible = false;
            // 
            // labelControl_Exist2
            // 
            this.labelControl_Exist2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Exist2.Appearance.Options.UseFont = true;
            this.labelControl_Exist2.Location = new System.Drawing.Point(509, 270);
            this.labelControl_Exist2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Exist2.Name = "labelControl_Exist2";
            this.labelControl_Exist2.Size = new System.Drawing.Size(89, 13);
            this.labelControl_Exist2.TabIndex = 65;
            this.labelControl_Exist2.Text = "موجودی واحد دوم :";
            this.labelControl_Exist2.Visible = false;
            // 
            // labelControl_UOM2Value
            // 
            this.labelControl_UOM2Value.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_UOM2Value.Appearance.Options.UseFont = true;
            this.labelControl_UOM2Value.Location = new System.Drawing.Point(508, 249);
            this.labelControl_UOM2Value.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_UOM2Value.Name = "labelControl_UOM2Value";
            this.labelControl_UOM2Value.Size = new System.Drawing.Size(88, 13);
            this.labelControl_UOM2Value.TabIndex = 64;
            this.labelControl_UOM2Value.Text = "مقدار در واحد دوم :";
            this.labelControl_UOM2Value.Visible = false;
            // 
            // lookUpEdit_UOM2
            // 
            this.lookUpEdit_UOM2.Location = new System.Drawing.Point(371, 222);
            this.lookUpEdit_UOM2.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_UOM2.MenuManager = this.barManager1;
            this.lookUpEdit_UOM2.Name = "lookUpEdit_UOM2";
            this.lookUpEdit_UOM2.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_UOM2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_UOM2.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_UOM2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_UOM2.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_UOM2.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_UOM2.TabIndex = 63;
            this.lookUpEdit_UOM2.Visible = false;
            this.lookUpEdit_UOM2.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_UOM2_QueryPopUp_1);
            // 
            // checkEdit_UOM2
            // 
            this.checkEdit_UOM2.Location = new System.Drawing.Point(509, 223);
            this.checkEdit_UOM2.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UOM2.MenuManager = this.barManager1;
            this.checkEdit_UOM2.Name = "checkEdit_UOM2";
            this.checkEdit_UOM2.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UOM2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UOM2.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UOM2.Properties.AutoWidth = true;
            this.checkEdit_UOM2.Properties.Caption = "واحد دوم";
            this.checkEdit_UOM2.Size = new System.Drawing.Size(63, 19);
            this.checkEdit_UOM2.TabIndex = 62;
            this.checkEdit_UOM2.Visible = false;
            // 
            // simpleButton_Brand
            // 
            this.simpleButton_Brand.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Brand.Appearance.Options.UseFont = true;
            this.simpleButton_Brand.Location = new System.Drawing.Point(341, 43);
            this.simpleButton_Brand.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Brand.Name = "simpleButton_Brand";
            this.simpleButton_Brand.Size = new System.Drawing.Size(24, 18);
            this.simpleButton_Brand.TabIndex = 25;
            this.simpleButton_Brand.Text = "...";
            this.simpleButton_Brand.Click += new System.EventHandler(this.simpleButton_Brand_Click);
            // 
            // simpleButton_Country
            // 
            this.simpleButton_Country.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Country.Appearance.Options.UseFont = true;
            this.simpleButton_Country.Location = new System.Drawing.Point(341, 21);
            this.simpleButton_Country.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Country.Name = "simpleButton_Country";
            this.simpleButton_Country.Size = new System.Drawing.Size(24, 18);
            this.simpleButton_Country.TabIndex = 11;
            this.simpleButton_Country.Text = "...";
            this.simpleButton_Country.Click += new System.EventHandler(this.simpleButton_Country_Click);
            // 
            // lookUpEdit_Brand
            // 
            this.lookUpEdit_Brand.Location = new System.Drawing.Point(371, 41);
            this.lookUpEdit_Brand.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Brand.MenuManager = this.barManager1;
            this.lookUpEdit_Brand.Name = "lookUpEdit_Brand";
            this.lookUpEdit_Brand.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Brand.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Brand.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Brand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Brand.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Brand.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Brand.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_Brand.TabIndex = 24;
            this.lookUpEdit_Brand.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Brand_QueryPopUp);
            this.lookUpEdit_Brand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Brand_KeyPress);
            // 
            // lookUpEdit_Country
            // 
            this.lookUpEdit_Country.Location = new System.Drawing.Point(371, 18);
        }

        #endregion
    }
}
