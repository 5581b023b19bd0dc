namespace Welvevik.WinUI.Forms
{
    partial class VisitorsOfTabletForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitorsOfTabletForm));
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
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_PakhsheSard = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_CanTakhfifSatri = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanOptionalEshantion = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanGetAllMasirInWeek = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_Sahmiyeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Sahmiyeh = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Vaseteh = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_OutOfEtebar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrimaryUpdateProduct = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowMandehOfCustomerInPrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_EtebarOfVisitor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_EtebarOfVisitor = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.checkEdit_CanDeleteInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanEditInvoice = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PakhsheSard)).BeginInit();
            this.groupControl_PakhsheSard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanTakhfifSatri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanOptionalEshantion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanGetAllMasirInWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Sahmiyeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OutOfEtebar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrimaryUpdateProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowMandehOfCustomerInPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EtebarOfVisitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanDeleteInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanEditInvoice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 300);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(487, 51);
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
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(58, 31);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(245, 20);
            this.lookUpEdit_Anbar.TabIndex = 12;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point(308, 33);
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size(87, 13);
            this.labelControl_Anbar.TabIndex = 11;
            this.labelControl_Anbar.Text = "انتخاب انبار فروش :";
            // 
            // groupControl_PakhsheSard
            // 
            this.groupControl_PakhsheSard.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PakhsheSard.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PakhsheSard.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_PakhsheSard.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_PakhsheSard.Controls.Add(this.checkEdit_CanTakhfifSatri);
            this.groupControl_PakhsheSard.Controls.Add(this.checkEdit_CanOptionalEshantion);
            this.groupControl_PakhsheSard.Controls.Add(this.checkEdit_CanGetAllMasirInWeek);
            this.groupControl_PakhsheSard.Controls.Add(this.textEdit_Sahmiyeh);
            this.groupControl_PakhsheSard.Controls.Add(this.labelControl_Sahmiyeh);
            this.groupControl_PakhsheSard.Controls.Add(this.lookUpEdit_Anbar);
            this.groupControl_PakhsheSard.Controls.Add(this.labelControl_Anbar);
            this.groupControl_PakhsheSard.Location = new System.Drawing.Point(31, 38);
            this.groupControl_PakhsheSard.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_PakhsheSard.Name = "groupControl_PakhsheSard";
            this.groupControl_PakhsheSard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_PakhsheSard.Size = new System.Drawing.Size(437, 129);
            this.groupControl_PakhsheSard.TabIndex = 53;
            this.groupControl_PakhsheSard.Text = "گزینه های پخش سرد";
            // 
            // checkEdit_CanTakhfifSatri
            // 
            this.checkEdit_CanTakhfifSatri.Location = new System.Drawing.Point(17, 105);
            this.checkEdit_CanTakhfifSatri.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanTakhfifSatri.Name = "checkEdit_CanTakhfifSatri";
            this.checkEdit_CanTakhfifSatri.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CanTakhfifSatri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanTakhfifSatri.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanTakhfifSatri.Properties.AutoWidth = true;
            this.checkEdit_CanTakhfifSatri.Properties.Caption = "امکان ثبت تخفیف سطری";
            this.checkEdit_CanTakhfifSatri.Size = new System.Drawing.Size(137, 19);
            toolTipTitleItem1.Text = "نکته :";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "اگر این گزینه علامت داشته باشد ، یعنی ویزیتور می تواند در تبلت هنگام صدور فاکتور ، برای هر کالا درصد تخفیف دلخواه ثبت نماید";
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "راهنمایی";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.checkEdit_CanTakhfifSatri.SuperTip = superToolTip1;
            this.checkEdit_CanTakhfifSatri.TabIndex = 66;
            // 
            // checkEdit_CanOptionalEshantion
            // 
            this.checkEdit_CanOptionalEshantion.Location = new System.Drawing.Point(225, 105);
            this.checkEdit_CanOptionalEshantion.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanOptionalEshantion.Name = "checkEdit_CanOptionalEshantion";
            this.checkEdit_CanOptionalEshantion.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CanOptionalEshantion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanOptionalEshantion.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanOptionalEshantion.Properties.AutoWidth = true;
            this.checkEdit_CanOptionalEshantion.Properties.Caption = "امکان ثبت اشانتیون اختیاری ( دستی )";
            this.checkEdit_CanOptionalEshantion.Size = new System.Drawing.Size(196, 19);
            toolTipTitleItem3.Text = "نکته :";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "اگر این گزینه علامت داشته باشد ، یعنی ویزیتور می تواند در تبلت برای هر کالا و به هر تعداد ، اشانتیون ثبت نماید";
            toolTipTitleItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "راهنمایی";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.checkEdit_CanOptionalEshantion.SuperTip = superToolTip2;
            this.checkEdit_CanOptionalEshantion.TabIndex = 65;
            // 
            // checkEdit_CanGetAllMasirInWeek
            // 
            this.checkEdit_CanGetAllMasirInWeek.Location = new System.Drawing.Point(139, 84);
            this.checkEdit_CanGetAllMasirInWeek.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanGetAllMasirInWeek.Name = "checkEdit_CanGetAllMasirInWeek";
            this.checkEdit_CanGetAllMasirInWeek.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CanGetAllMasirInWeek.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanGetAllMasirInWeek.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanGetAllMasirInWeek.Properties.AutoWidth = true;
            this.checkEdit_CanGetAllMasirInWeek.Properties.Caption = "مسیر این بازاریاب به تفکیک روزهای هفته تعیین می شود";
            this.checkEdit_CanGetAllMasirInWeek.Size = new System.Drawing.Size(282, 19);
            toolTipTitleItem5.Text = "نکته :";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "اگر این گزینه علامت نداشته باشد ، همه مسیرها به این ویزیتور اختصاص می یابد و مشتریهای همه مسیرهای تعریف شده در نرم افزار(قسمت پرونده - مسیر ویزیتور) برای او فرستاده می شود .";
            toolTipTitleItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "راهنمایی";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.checkEdit_CanGetAllMasirInWeek.SuperTip = superToolTip3;
            this.checkEdit_CanGetAllMasirInWeek.TabIndex = 64;
            // 
            // textEdit_Sahmiyeh
            // 
            this.textEdit_Sahmiyeh.EditValue = "0";
            this.textEdit_Sahmiyeh.Location = new System.Drawing.Point(53, 59);
            this.textEdit_Sahmiyeh.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Sahmiyeh.Name = "textEdit_Sahmiyeh";
            this.textEdit_Sahmiyeh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Sahmiyeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Sahmiyeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Sahmiyeh.Properties.MaxLength = 5;
            this.textEdit_Sahmiyeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Sahmiyeh.Size = new System.Drawing.Size(44, 20);
            this.textEdit_Sahmiyeh.TabIndex = 57;
            this.textEdit_Sahmiyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Sahmiyeh_KeyPress);
            this.textEdit_Sahmiyeh.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Sahmiyeh_Validating);
            this.textEdit_Sahmiyeh.Validated += new System.EventHandler(this.textEdit_Sahmiyeh_Validated);
            // 
            // labelControl_Sahmiyeh
            // 
            this.labelControl_Sahmiyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sahmiyeh.Appearance.Options.UseFont = true;
            this.labelControl_Sahmiyeh.Location = new System.Drawing.Point(101, 62);
            this.labelControl_Sahmiyeh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Sahmiyeh.Name = "labelControl_Sahmiyeh";
            this.labelControl_Sahmiyeh.Size = new System.Drawing.Size(199, 13);
            this.labelControl_Sahmiyeh.TabIndex = 56;
            this.labelControl_Sahmiyeh.Text = "درصد سهمیه فروش از انبار مرکزی در تبلت :";
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(89, 11);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(245, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 65;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            // 
            // labelControl_Vaseteh
            // 
            this.labelControl_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Vaseteh.Appearance.Options.UseFont = true;
            this.labelControl_Vaseteh.Location = new System.Drawing.Point(340, 14);
            this.labelControl_Vaseteh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Vaseteh.Name = "labelControl_Vaseteh";
            this.labelControl_Vaseteh.Size = new System.Drawing.Size(68, 13);
            this.labelControl_Vaseteh.TabIndex = 64;
            this.labelControl_Vaseteh.Text = "انتخاب ویزیتور :";
            // 
            // checkEdit_OutOfEtebar
            // 
            this.checkEdit_OutOfEtebar.Location = new System.Drawing.Point(37, 240);
            this.checkEdit_OutOfEtebar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_OutOfEtebar.Name = "checkEdit_OutOfEtebar";
            this.checkEdit_OutOfEtebar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_OutOfEtebar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_OutOfEtebar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_OutOfEtebar.Properties.AutoWidth = true;
            this.checkEdit_OutOfEtebar.Properties.Caption = "در صورتیکه معوقات این ویزیتور بیشتر از حد اعتبار شد ، امکان صدور فاکتور نداشته باشد";
            this.checkEdit_OutOfEtebar.Size = new System.Drawing.Size(415, 19);
            this.checkEdit_OutOfEtebar.TabIndex = 64;
            this.checkEdit_OutOfEtebar.CheckedChanged += new System.EventHandler(this.checkEdit_OutOfEtebar_CheckedChanged);
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(409, 217);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 65;
            // 
            // checkEdit_PrimaryUpdateProduct
            // 
            this.checkEdit_PrimaryUpdateProduct.Location = new System.Drawing.Point(256, 194);
            this.checkEdit_PrimaryUpdateProduct.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_PrimaryUpdateProduct.Name = "checkEdit_PrimaryUpdateProduct";
            this.checkEdit_PrimaryUpdateProduct.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PrimaryUpdateProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrimaryUpdateProduct.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrimaryUpdateProduct.Properties.AutoWidth = true;
            this.checkEdit_PrimaryUpdateProduct.Properties.Caption = "امکان بروزرسانی کالاها را داشته باشد";
            this.checkEdit_PrimaryUpdateProduct.Size = new System.Drawing.Size(196, 19);
            this.checkEdit_PrimaryUpdateProduct.TabIndex = 66;
            // 
            // checkEdit_ShowMandehOfCustomerInPrint
            // 
            this.checkEdit_ShowMandehOfCustomerInPrint.Location = new System.Drawing.Point(243, 172);
            this.checkEdit_ShowMandehOfCustomerInPrint.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ShowMandehOfCustomerInPrint.Name = "checkEdit_ShowMandehOfCustomerInPrint";
            this.checkEdit_ShowMandehOfCustomerInPrint.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowMandehOfCustomerInPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowMandehOfCustomerInPrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowMandehOfCustomerInPrint.Properties.AutoWidth = true;
            this.checkEdit_ShowMandehOfCustomerInPrint.Properties.Caption = "امکان نمایش مانده مشتری در چاپ فاکتور";
            this.checkEdit_ShowMandehOfCustomerInPrint.Size = new System.Drawing.Size(209, 19);
            this.checkEdit_ShowMandehOfCustomerInPrint.TabIndex = 67;
            // 
            // labelControl_EtebarOfVisitor
            // 
            this.labelControl_EtebarOfVisitor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EtebarOfVisitor.Appearance.Options.UseFont = true;
            this.labelControl_EtebarOfVisitor.Location = new System.Drawing.Point(318, 266);
            this.labelControl_EtebarOfVisitor.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_EtebarOfVisitor.Name = "labelControl_EtebarOfVisitor";
            this.labelControl_EtebarOfVisitor.Size = new System.Drawing.Size(139, 13);
            this.labelControl_EtebarOfVisitor.TabIndex = 69;
            this.labelControl_EtebarOfVisitor.Text = "حد اعتبار ویزیتور در پخش گرم :";
            // 
            // textEdit_EtebarOfVisitor
            // 
            this.textEdit_EtebarOfVisitor.EditValue = "0";
            this.textEdit_EtebarOfVisitor.Location = new System.Drawing.Point(168, 264);
            this.textEdit_EtebarOfVisitor.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_EtebarOfVisitor.Name = "textEdit_EtebarOfVisitor";
            this.textEdit_EtebarOfVisitor.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_EtebarOfVisitor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EtebarOfVisitor.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EtebarOfVisitor.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_EtebarOfVisitor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_EtebarOfVisitor.Properties.EditFormat.FormatString = "N0";
            this.textEdit_EtebarOfVisitor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_EtebarOfVisitor.Properties.Mask.BeepOnError = true;
            this.textEdit_EtebarOfVisitor.Properties.Mask.EditMask = "N0";
            this.textEdit_EtebarOfVisitor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_EtebarOfVisitor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_EtebarOfVisitor.Properties.MaxLength = 13;
            this.textEdit_EtebarOfVisitor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_EtebarOfVisitor.Size = new System.Drawing.Size(144, 20);
            this.textEdit_EtebarOfVisitor.TabIndex = 68;
            this.textEdit_EtebarOfVisitor.EditValueChanged += new System.EventHandler(this.textEdit_EtebarOfVisitor_EditValueChanged);
            this.textEdit_EtebarOfVisitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_EtebarOfVisitor_KeyPress);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // checkEdit_CanDeleteInvoice
            // 
            this.checkEdit_CanDeleteInvoice.Location = new System.Drawing.Point(83, 172);
            this.checkEdit_CanDeleteInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanDeleteInvoice.Name = "checkEdit_CanDeleteInvoice";
            this.checkEdit_CanDeleteInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CanDeleteInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanDeleteInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanDeleteInvoice.Properties.AutoWidth = true;
            this.checkEdit_CanDeleteInvoice.Properties.Caption = "امکان حذف فاکتور";
            this.checkEdit_CanDeleteInvoice.Size = new System.Drawing.Size(102, 19);
            this.checkEdit_CanDeleteInvoice.TabIndex = 70;
            // 
            // checkEdit_CanEditInvoice
            // 
            this.checkEdit_CanEditInvoice.Location = new System.Drawing.Point(79, 194);
            this.checkEdit_CanEditInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanEditInvoice.Name = "checkEdit_CanEditInvoice";
            this.checkEdit_CanEditInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CanEditInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanEditInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanEditInvoice.Properties.AutoWidth = true;
            this.checkEdit_CanEditInvoice.Properties.Caption = "امکان اصلاح فاکتور";
            this.checkEdit_CanEditInvoice.Size = new System.Drawing.Size(106, 19);
            this.checkEdit_CanEditInvoice.TabIndex = 71;
            // 
            // VisitorsOfTabletForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 351);
            this.Controls.Add(this.checkEdit_CanEditInvoice);
            this.Controls.Add(this.checkEdit_CanDeleteInvoice);
            this.Controls.Add(this.labelControl_EtebarOfVisitor);
            this.Controls.Add(this.textEdit_EtebarOfVisitor);
            this.Controls.Add(this.checkEdit_OutOfEtebar);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.checkEdit_PrimaryUpdateProduct);
            this.Controls.Add(this.checkEdit_ShowMandehOfCustomerInPrint);
            this.Controls.Add(this.lookUpEdit_Vaseteh);
            this.Controls.Add(this.labelControl_Vaseteh);
            this.Controls.Add(this.groupControl_PakhsheSard);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "VisitorsOfTabletForm";
            this.Text = "VisitorsOfTabletForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VisitorsOfTabletForm_FormClosing);
            this.Load += new System.EventHandler(this.VisitorsOfTabletForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_PakhsheSard, 0);
            this.Controls.SetChildIndex(this.labelControl_Vaseteh, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Vaseteh, 0);
            this.Controls.SetChildIndex(this.checkEdit_ShowMandehOfCustomerInPrint, 0);
            this.Controls.SetChildIndex(this.checkEdit_PrimaryUpdateProduct, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsActive, 0);
            this.Controls.SetChildIndex(this.checkEdit_OutOfEtebar, 0);
            this.Controls.SetChildIndex(this.textEdit_EtebarOfVisitor, 0);
            this.Controls.SetChildIndex(this.labelControl_EtebarOfVisitor, 0);
            this.Controls.SetChildIndex(this.checkEdit_CanDeleteInvoice, 0);
            this.Controls.SetChildIndex(this.checkEdit_CanEditInvoice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PakhsheSard)).EndInit();
            this.groupControl_PakhsheSard.ResumeLayout(false);
            this.groupControl_PakhsheSard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanTakhfifSatri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanOptionalEshantion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanGetAllMasirInWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Sahmiyeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OutOfEtebar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrimaryUpdateProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowMandehOfCustomerInPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EtebarOfVisitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanDeleteInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanEditInvoice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.GroupControl groupControl_PakhsheSard;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.LabelControl labelControl_Vaseteh;
        private DevExpress.XtraEditors.TextEdit textEdit_Sahmiyeh;
        private DevExpress.XtraEditors.LabelControl labelControl_Sahmiyeh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OutOfEtebar;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrimaryUpdateProduct;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowMandehOfCustomerInPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_EtebarOfVisitor;
        private DevExpress.XtraEditors.TextEdit textEdit_EtebarOfVisitor;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CanEditInvoice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CanDeleteInvoice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CanGetAllMasirInWeek;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CanOptionalEshantion;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CanTakhfifSatri;
    }
}
