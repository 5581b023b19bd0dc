namespace Welvevik.WinUI.Forms
{
    partial class HotelHamrahForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotelHamrahForm));
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Visa = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_VisaExpireDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_VisaExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_VisaType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VisaType = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VisaNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VisaNumber = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_ConvertDate = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_MiladiDate = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ConvertMiladiToShamsiDate = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_ShamsiDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_KhodroPelak = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KhodroPelak = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KhodroColor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KhodroColor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KhodroType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KhodroType = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Gozarnameh = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_GozarnamehExpireDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_GozarnamehExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_GozarnamehType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_GozarnamehType = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_GozarnamehNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_GozarnamehNumber = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Nesbat = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Nesbat = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Melliyat = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Melliyat = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MosaferType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_MosaferType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Sex = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Sex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_BirthDay = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_BirthDay = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_SodoorLocation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SodoorLocation = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FatherName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FatherName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MelliCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MelliCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Tel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Tel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Mobile = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SayerText = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_Sayer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CarteMelli = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Govahinameh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Shenasnameh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GozarNameh = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Visa)).BeginInit();
            this.groupControl_Visa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_VisaExpireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_VisaExpireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VisaType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VisaNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ConvertDate)).BeginInit();
            this.groupControl_ConvertDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MiladiDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ShamsiDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ShamsiDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroPelak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Gozarnameh)).BeginInit();
            this.groupControl_Gozarnameh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_GozarnamehExpireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_GozarnamehExpireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GozarnamehType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GozarnamehNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Nesbat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Melliyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_MosaferType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SodoorLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FatherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MelliCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SayerText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CarteMelli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Govahinameh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Shenasnameh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GozarNameh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 345);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(667, 58);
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
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EditValue = "";
            this.textEdit_Description.Location = new System.Drawing.Point(385, 275);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Description.Size = new System.Drawing.Size(173, 20);
            this.textEdit_Description.TabIndex = 83;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(563, 277);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 82;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // groupControl_Visa
            // 
            this.groupControl_Visa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Visa.Appearance.Options.UseFont = true;
            this.groupControl_Visa.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Visa.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Visa.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Visa.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Visa.Controls.Add(this.labelControl_VisaExpireDate);
            this.groupControl_Visa.Controls.Add(this.dateEdit_VisaExpireDate);
            this.groupControl_Visa.Controls.Add(this.textEdit_VisaType);
            this.groupControl_Visa.Controls.Add(this.labelControl_VisaType);
            this.groupControl_Visa.Controls.Add(this.textEdit_VisaNumber);
            this.groupControl_Visa.Controls.Add(this.labelControl_VisaNumber);
            this.groupControl_Visa.Location = new System.Drawing.Point(194, 37);
            this.groupControl_Visa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Visa.Name = "groupControl_Visa";
            this.groupControl_Visa.Size = new System.Drawing.Size(178, 98);
            this.groupControl_Visa.TabIndex = 79;
            this.groupControl_Visa.Text = "مشخصات ویزا";
            // 
            // labelControl_VisaExpireDate
            // 
            this.labelControl_VisaExpireDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VisaExpireDate.Appearance.Options.UseFont = true;
            this.labelControl_VisaExpireDate.Location = new System.Drawing.Point(117, 76);
            this.labelControl_VisaExpireDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VisaExpireDate.Name = "labelControl_VisaExpireDate";
            this.labelControl_VisaExpireDate.Size = new System.Drawing.Size(35, 13);
            this.labelControl_VisaExpireDate.TabIndex = 35;
            this.labelControl_VisaExpireDate.Text = "اعتبار  :";
            // 
            // dateEdit_VisaExpireDate
            // 
            this.dateEdit_VisaExpireDate.EditValue = null;
            this.dateEdit_VisaExpireDate.Location = new System.Drawing.Point(4, 73);
            this.dateEdit_VisaExpireDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_VisaExpireDate.Name = "dateEdit_VisaExpireDate";
            this.dateEdit_VisaExpireDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_VisaExpireDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_VisaExpireDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_VisaExpireDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_VisaExpireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_VisaExpireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_VisaExpireDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_VisaExpireDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_VisaExpireDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_VisaExpireDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_VisaExpireDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_VisaExpireDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_VisaExpireDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_VisaExpireDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_VisaExpireDate.TabIndex = 34;
            // 
            // textEdit_VisaType
            // 
            this.textEdit_VisaType.EditValue = "";
            this.textEdit_VisaType.Location = new System.Drawing.Point(4, 50);
            this.textEdit_VisaType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VisaType.Name = "textEdit_VisaType";
            this.textEdit_VisaType.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_VisaType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_VisaType.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VisaType.Properties.MaxLength = 10;
            this.textEdit_VisaType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VisaType.Size = new System.Drawing.Size(107, 20);
            this.textEdit_VisaType.TabIndex = 33;
            // 
            // labelControl_VisaType
            // 
            this.labelControl_VisaType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VisaType.Appearance.Options.UseFont = true;
            this.labelControl_VisaType.Location = new System.Drawing.Point(117, 53);
            this.labelControl_VisaType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VisaType.Name = "labelControl_VisaType";
            this.labelControl_VisaType.Size = new System.Drawing.Size(22, 13);
            this.labelControl_VisaType.TabIndex = 32;
            this.labelControl_VisaType.Text = "نوع :";
            // 
            // textEdit_VisaNumber
            // 
            this.textEdit_VisaNumber.EditValue = "";
            this.textEdit_VisaNumber.Location = new System.Drawing.Point(4, 28);
            this.textEdit_VisaNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VisaNumber.Name = "textEdit_VisaNumber";
            this.textEdit_VisaNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_VisaNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_VisaNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VisaNumber.Properties.MaxLength = 20;
            this.textEdit_VisaNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VisaNumber.Size = new System.Drawing.Size(107, 20);
            this.textEdit_VisaNumber.TabIndex = 31;
            // 
            // labelControl_VisaNumber
            // 
            this.labelControl_VisaNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VisaNumber.Appearance.Options.UseFont = true;
            this.labelControl_VisaNumber.Location = new System.Drawing.Point(117, 30);
            this.labelControl_VisaNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VisaNumber.Name = "labelControl_VisaNumber";
            this.labelControl_VisaNumber.Size = new System.Drawing.Size(37, 13);
            this.labelControl_VisaNumber.TabIndex = 30;
            this.labelControl_VisaNumber.Text = "شماره :";
            // 
            // groupControl_ConvertDate
            // 
            this.groupControl_ConvertDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ConvertDate.Appearance.Options.UseFont = true;
            this.groupControl_ConvertDate.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ConvertDate.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ConvertDate.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ConvertDate.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ConvertDate.Controls.Add(this.textEdit_MiladiDate);
            this.groupControl_ConvertDate.Controls.Add(this.simpleButton_ConvertMiladiToShamsiDate);
            this.groupControl_ConvertDate.Controls.Add(this.dateEdit_ShamsiDate);
            this.groupControl_ConvertDate.Location = new System.Drawing.Point(10, 260);
            this.groupControl_ConvertDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ConvertDate.Name = "groupControl_ConvertDate";
            this.groupControl_ConvertDate.Size = new System.Drawing.Size(362, 62);
            this.groupControl_ConvertDate.TabIndex = 80;
            this.groupControl_ConvertDate.Text = "تبدیل تاریخ میلادی به شمسی";
            // 
            // textEdit_MiladiDate
            // 
            this.textEdit_MiladiDate.EditValue = "";
            this.textEdit_MiladiDate.Location = new System.Drawing.Point(231, 31);
            this.textEdit_MiladiDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MiladiDate.Name = "textEdit_MiladiDate";
            this.textEdit_MiladiDate.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MiladiDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MiladiDate.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MiladiDate.Properties.Mask.EditMask = "9999/99/99";
            this.textEdit_MiladiDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.textEdit_MiladiDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MiladiDate.Properties.MaxLength = 50;
            this.textEdit_MiladiDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MiladiDate.Size = new System.Drawing.Size(88, 20);
            this.textEdit_MiladiDate.TabIndex = 76;
            // 
            // simpleButton_ConvertMiladiToShamsiDate
            // 
            this.simpleButton_ConvertMiladiToShamsiDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ConvertMiladiToShamsiDate.Appearance.Options.UseFont = true;
            this.simpleButton_ConvertMiladiToShamsiDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_ConvertMiladiToShamsiDate.ImageOptions.SvgImage")));
            this.simpleButton_ConvertMiladiToShamsiDate.Location = new System.Drawing.Point(159, 28);
            this.simpleButton_ConvertMiladiToShamsiDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ConvertMiladiToShamsiDate.Name = "simpleButton_ConvertMiladiToShamsiDate";
            this.simpleButton_ConvertMiladiToShamsiDate.Size = new System.Drawing.Size(67, 25);
            this.simpleButton_ConvertMiladiToShamsiDate.TabIndex = 76;
            this.simpleButton_ConvertMiladiToShamsiDate.Text = "تبدیل";
            this.simpleButton_ConvertMiladiToShamsiDate.Click += new System.EventHandler(this.simpleButton_ConvertMiladiToShamsiDate_Click);
            // 
            // dateEdit_ShamsiDate
            // 
            this.dateEdit_ShamsiDate.EditValue = null;
            this.dateEdit_ShamsiDate.Location = new System.Drawing.Point(46, 31);
            this.dateEdit_ShamsiDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ShamsiDate.Name = "dateEdit_ShamsiDate";
            this.dateEdit_ShamsiDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ShamsiDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ShamsiDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_ShamsiDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ShamsiDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ShamsiDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ShamsiDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ShamsiDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ShamsiDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ShamsiDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ShamsiDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ShamsiDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ShamsiDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ShamsiDate.Properties.ReadOnly = true;
            this.dateEdit_ShamsiDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_ShamsiDate.TabIndex = 35;
            // 
            // groupControl5
            // 
            this.groupControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl5.Appearance.Options.UseFont = true;
            this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl5.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl5.Controls.Add(this.textEdit_KhodroPelak);
            this.groupControl5.Controls.Add(this.labelControl_KhodroPelak);
            this.groupControl5.Controls.Add(this.textEdit_KhodroColor);
            this.groupControl5.Controls.Add(this.labelControl_KhodroColor);
            this.groupControl5.Controls.Add(this.textEdit_KhodroType);
            this.groupControl5.Controls.Add(this.labelControl_KhodroType);
            this.groupControl5.Location = new System.Drawing.Point(194, 139);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(178, 114);
            this.groupControl5.TabIndex = 81;
            this.groupControl5.Text = "مشخصات اتومبیل";
            // 
            // textEdit_KhodroPelak
            // 
            this.textEdit_KhodroPelak.EditValue = "";
            this.textEdit_KhodroPelak.Location = new System.Drawing.Point(7, 80);
            this.textEdit_KhodroPelak.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KhodroPelak.Name = "textEdit_KhodroPelak";
            this.textEdit_KhodroPelak.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_KhodroPelak.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KhodroPelak.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KhodroPelak.Properties.MaxLength = 20;
            this.textEdit_KhodroPelak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_KhodroPelak.Size = new System.Drawing.Size(105, 20);
            this.textEdit_KhodroPelak.TabIndex = 31;
            // 
            // labelControl_KhodroPelak
            // 
            this.labelControl_KhodroPelak.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KhodroPelak.Appearance.Options.UseFont = true;
            this.labelControl_KhodroPelak.Location = new System.Drawing.Point(117, 84);
            this.labelControl_KhodroPelak.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhodroPelak.Name = "labelControl_KhodroPelak";
            this.labelControl_KhodroPelak.Size = new System.Drawing.Size(28, 13);
            this.labelControl_KhodroPelak.TabIndex = 30;
            this.labelControl_KhodroPelak.Text = "پلاک :";
            // 
            // textEdit_KhodroColor
            // 
            this.textEdit_KhodroColor.EditValue = "";
            this.textEdit_KhodroColor.Location = new System.Drawing.Point(7, 57);
            this.textEdit_KhodroColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KhodroColor.Name = "textEdit_KhodroColor";
            this.textEdit_KhodroColor.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_KhodroColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KhodroColor.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KhodroColor.Properties.MaxLength = 20;
            this.textEdit_KhodroColor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_KhodroColor.Size = new System.Drawing.Size(105, 20);
            this.textEdit_KhodroColor.TabIndex = 29;
            // 
            // labelControl_KhodroColor
            // 
            this.labelControl_KhodroColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KhodroColor.Appearance.Options.UseFont = true;
            this.labelControl_KhodroColor.Location = new System.Drawing.Point(117, 62);
            this.labelControl_KhodroColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhodroColor.Name = "labelControl_KhodroColor";
            this.labelControl_KhodroColor.Size = new System.Drawing.Size(25, 13);
            this.labelControl_KhodroColor.TabIndex = 28;
            this.labelControl_KhodroColor.Text = "رنگ :";
            // 
            // textEdit_KhodroType
            // 
            this.textEdit_KhodroType.EditValue = "";
            this.textEdit_KhodroType.Location = new System.Drawing.Point(7, 34);
            this.textEdit_KhodroType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KhodroType.Name = "textEdit_KhodroType";
            this.textEdit_KhodroType.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_KhodroType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KhodroType.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KhodroType.Properties.MaxLength = 20;
            this.textEdit_KhodroType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_KhodroType.Size = new System.Drawing.Size(105, 20);
            this.textEdit_KhodroType.TabIndex = 27;
            // 
            // labelControl_KhodroType
            // 
            this.labelControl_KhodroType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KhodroType.Appearance.Options.UseFont = true;
            this.labelControl_KhodroType.Location = new System.Drawing.Point(117, 39);
            this.labelControl_KhodroType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhodroType.Name = "labelControl_KhodroType";
            this.labelControl_KhodroType.Size = new System.Drawing.Size(22, 13);
            this.labelControl_KhodroType.TabIndex = 26;
            this.labelControl_KhodroType.Text = "نوع :";
            // 
            // groupControl_Gozarnameh
            // 
            this.groupControl_Gozarnameh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Gozarnameh.Appearance.Options.UseFont = true;
            this.groupControl_Gozarnameh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Gozarnameh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Gozarnameh.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Gozarnameh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Gozarnameh.Controls.Add(this.labelControl_GozarnamehExpireDate);
            this.groupControl_Gozarnameh.Controls.Add(this.dateEdit_GozarnamehExpireDate);
            this.groupControl_Gozarnameh.Controls.Add(this.textEdit_GozarnamehType);
            this.groupControl_Gozarnameh.Controls.Add(this.labelControl_GozarnamehType);
            this.groupControl_Gozarnameh.Controls.Add(this.textEdit_GozarnamehNumber);
            this.groupControl_Gozarnameh.Controls.Add(this.labelControl_GozarnamehNumber);
            this.groupControl_Gozarnameh.Location = new System.Drawing.Point(10, 37);
            this.groupControl_Gozarnameh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Gozarnameh.Name = "groupControl_Gozarnameh";
            this.groupControl_Gozarnameh.Size = new System.Drawing.Size(178, 98);
            this.groupControl_Gozarnameh.TabIndex = 78;
            this.groupControl_Gozarnameh.Text = "مشخصات گذرنامه";
            // 
            // labelControl_GozarnamehExpireDate
            // 
            this.labelControl_GozarnamehExpireDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_GozarnamehExpireDate.Appearance.Options.UseFont = true;
            this.labelControl_GozarnamehExpireDate.Location = new System.Drawing.Point(117, 76);
            this.labelControl_GozarnamehExpireDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_GozarnamehExpireDate.Name = "labelControl_GozarnamehExpireDate";
            this.labelControl_GozarnamehExpireDate.Size = new System.Drawing.Size(35, 13);
            this.labelControl_GozarnamehExpireDate.TabIndex = 35;
            this.labelControl_GozarnamehExpireDate.Text = "اعتبار  :";
            // 
            // dateEdit_GozarnamehExpireDate
            // 
            this.dateEdit_GozarnamehExpireDate.EditValue = null;
            this.dateEdit_GozarnamehExpireDate.Location = new System.Drawing.Point(4, 73);
            this.dateEdit_GozarnamehExpireDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_GozarnamehExpireDate.Name = "dateEdit_GozarnamehExpireDate";
            this.dateEdit_GozarnamehExpireDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_GozarnamehExpireDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_GozarnamehExpireDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_GozarnamehExpireDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_GozarnamehExpireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_GozarnamehExpireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_GozarnamehExpireDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_GozarnamehExpireDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_GozarnamehExpireDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_GozarnamehExpireDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_GozarnamehExpireDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_GozarnamehExpireDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_GozarnamehExpireDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_GozarnamehExpireDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_GozarnamehExpireDate.TabIndex = 34;
            // 
            // textEdit_GozarnamehType
            // 
            this.textEdit_GozarnamehType.EditValue = "";
            this.textEdit_GozarnamehType.Location = new System.Drawing.Point(4, 50);
            this.textEdit_GozarnamehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GozarnamehType.Name = "textEdit_GozarnamehType";
            this.textEdit_GozarnamehType.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GozarnamehType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_GozarnamehType.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GozarnamehType.Properties.MaxLength = 10;
            this.textEdit_GozarnamehType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GozarnamehType.Size = new System.Drawing.Size(107, 20);
            this.textEdit_GozarnamehType.TabIndex = 33;
            // 
            // labelControl_GozarnamehType
            // 
            this.labelControl_GozarnamehType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_GozarnamehType.Appearance.Options.UseFont = true;
            this.labelControl_GozarnamehType.Location = new System.Drawing.Point(117, 53);
            this.labelControl_GozarnamehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_GozarnamehType.Name = "labelControl_GozarnamehType";
            this.labelControl_GozarnamehType.Size = new System.Drawing.Size(22, 13);
            this.labelControl_GozarnamehType.TabIndex = 32;
            this.labelControl_GozarnamehType.Text = "نوع :";
            // 
            // textEdit_GozarnamehNumber
            // 
            this.textEdit_GozarnamehNumber.EditValue = "";
            this.textEdit_GozarnamehNumber.Location = new System.Drawing.Point(4, 28);
            this.textEdit_GozarnamehNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GozarnamehNumber.Name = "textEdit_GozarnamehNumber";
            this.textEdit_GozarnamehNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GozarnamehNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_GozarnamehNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GozarnamehNumber.Properties.MaxLength = 20;
            this.textEdit_GozarnamehNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GozarnamehNumber.Size = new System.Drawing.Size(107, 20);
            this.textEdit_GozarnamehNumber.TabIndex = 31;
            // 
            // labelControl_GozarnamehNumber
            // 
            this.labelControl_GozarnamehNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_GozarnamehNumber.Appearance.Options.UseFont = true;
            this.labelControl_GozarnamehNumber.Location = new System.Drawing.Point(117, 30);
            this.labelControl_GozarnamehNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_GozarnamehNumber.Name = "labelControl_GozarnamehNumber";
            this.labelControl_GozarnamehNumber.Size = new System.Drawing.Size(37, 13);
            this.labelControl_GozarnamehNumber.TabIndex = 30;
            this.labelControl_GozarnamehNumber.Text = "شماره :";
            // 
            // lookUpEdit_Nesbat
            // 
            this.lookUpEdit_Nesbat.Location = new System.Drawing.Point(386, 188);
            this.lookUpEdit_Nesbat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Nesbat.Name = "lookUpEdit_Nesbat";
            this.lookUpEdit_Nesbat.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Nesbat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Nesbat.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Nesbat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Nesbat.Size = new System.Drawing.Size(172, 20);
            this.lookUpEdit_Nesbat.TabIndex = 103;
            this.lookUpEdit_Nesbat.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Nesbat_QueryPopUp);
            this.lookUpEdit_Nesbat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Nesbat_KeyPress);
            // 
            // labelControl_Nesbat
            // 
            this.labelControl_Nesbat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Nesbat.Appearance.Options.UseFont = true;
            this.labelControl_Nesbat.Location = new System.Drawing.Point(563, 191);
            this.labelControl_Nesbat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Nesbat.Name = "labelControl_Nesbat";
            this.labelControl_Nesbat.Size = new System.Drawing.Size(72, 13);
            this.labelControl_Nesbat.TabIndex = 102;
            this.labelControl_Nesbat.Text = "نسبت فامیلی :";
            // 
            // lookUpEdit_Melliyat
            // 
            this.lookUpEdit_Melliyat.Location = new System.Drawing.Point(386, 252);
            this.lookUpEdit_Melliyat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Melliyat.Name = "lookUpEdit_Melliyat";
            this.lookUpEdit_Melliyat.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Melliyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Melliyat.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Melliyat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Melliyat.Size = new System.Drawing.Size(172, 20);
            this.lookUpEdit_Melliyat.TabIndex = 101;
            this.lookUpEdit_Melliyat.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Melliyat_QueryPopUp);
            this.lookUpEdit_Melliyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Melliyat_KeyPress);
            // 
            // labelControl_Melliyat
            // 
            this.labelControl_Melliyat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Melliyat.Appearance.Options.UseFont = true;
            this.labelControl_Melliyat.Location = new System.Drawing.Point(563, 254);
            this.labelControl_Melliyat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Melliyat.Name = "labelControl_Melliyat";
            this.labelControl_Melliyat.Size = new System.Drawing.Size(36, 13);
            this.labelControl_Melliyat.TabIndex = 100;
            this.labelControl_Melliyat.Text = "تابعیت :";
            // 
            // labelControl_MosaferType
            // 
            this.labelControl_MosaferType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MosaferType.Appearance.Options.UseFont = true;
            this.labelControl_MosaferType.Location = new System.Drawing.Point(563, 232);
            this.labelControl_MosaferType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MosaferType.Name = "labelControl_MosaferType";
            this.labelControl_MosaferType.Size = new System.Drawing.Size(56, 13);
            this.labelControl_MosaferType.TabIndex = 97;
            this.labelControl_MosaferType.Text = "نوع مسافر :";
            // 
            // comboBoxEdit_MosaferType
            // 
            this.comboBoxEdit_MosaferType.Location = new System.Drawing.Point(386, 231);
            this.comboBoxEdit_MosaferType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_MosaferType.Name = "comboBoxEdit_MosaferType";
            this.comboBoxEdit_MosaferType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_MosaferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_MosaferType.Properties.Items.AddRange(new object[] {
            "بدون ویزا",
            "با ویزا"});
            this.comboBoxEdit_MosaferType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_MosaferType.Size = new System.Drawing.Size(172, 20);
            this.comboBoxEdit_MosaferType.TabIndex = 96;
            this.comboBoxEdit_MosaferType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_MosaferType_SelectedIndexChanged);
            // 
            // labelControl_Sex
            // 
            this.labelControl_Sex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Sex.Appearance.Options.UseFont = true;
            this.labelControl_Sex.Location = new System.Drawing.Point(563, 212);
            this.labelControl_Sex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sex.Name = "labelControl_Sex";
            this.labelControl_Sex.Size = new System.Drawing.Size(44, 13);
            this.labelControl_Sex.TabIndex = 95;
            this.labelControl_Sex.Text = "جنسیت :";
            // 
            // comboBoxEdit_Sex
            // 
            this.comboBoxEdit_Sex.Location = new System.Drawing.Point(386, 210);
            this.comboBoxEdit_Sex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_Sex.Name = "comboBoxEdit_Sex";
            this.comboBoxEdit_Sex.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Sex.Properties.Items.AddRange(new object[] {
            "مرد",
            "زن"});
            this.comboBoxEdit_Sex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Sex.Size = new System.Drawing.Size(172, 20);
            this.comboBoxEdit_Sex.TabIndex = 94;
            // 
            // labelControl_BirthDay
            // 
            this.labelControl_BirthDay.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_BirthDay.Appearance.Options.UseFont = true;
            this.labelControl_BirthDay.Location = new System.Drawing.Point(563, 169);
            this.labelControl_BirthDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BirthDay.Name = "labelControl_BirthDay";
            this.labelControl_BirthDay.Size = new System.Drawing.Size(48, 13);
            this.labelControl_BirthDay.TabIndex = 89;
            this.labelControl_BirthDay.Text = "تاریخ تولد :";
            // 
            // dateEdit_BirthDay
            // 
            this.dateEdit_BirthDay.EditValue = null;
            this.dateEdit_BirthDay.Location = new System.Drawing.Point(457, 167);
            this.dateEdit_BirthDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_BirthDay.Name = "dateEdit_BirthDay";
            this.dateEdit_BirthDay.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_BirthDay.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_BirthDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_BirthDay.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_BirthDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_BirthDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_BirthDay.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_BirthDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BirthDay.Properties.EditFormat.FormatString = "";
            this.dateEdit_BirthDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BirthDay.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_BirthDay.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_BirthDay.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_BirthDay.Size = new System.Drawing.Size(101, 20);
            this.dateEdit_BirthDay.TabIndex = 88;
            // 
            // textEdit_SodoorLocation
            // 
            this.textEdit_SodoorLocation.EditValue = "";
            this.textEdit_SodoorLocation.Location = new System.Drawing.Point(386, 145);
            this.textEdit_SodoorLocation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SodoorLocation.Name = "textEdit_SodoorLocation";
            this.textEdit_SodoorLocation.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SodoorLocation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SodoorLocation.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SodoorLocation.Properties.MaxLength = 50;
            this.textEdit_SodoorLocation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SodoorLocation.Size = new System.Drawing.Size(172, 20);
            this.textEdit_SodoorLocation.TabIndex = 87;
            // 
            // labelControl_SodoorLocation
            // 
            this.labelControl_SodoorLocation.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SodoorLocation.Appearance.Options.UseFont = true;
            this.labelControl_SodoorLocation.Location = new System.Drawing.Point(563, 148);
            this.labelControl_SodoorLocation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SodoorLocation.Name = "labelControl_SodoorLocation";
            this.labelControl_SodoorLocation.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SodoorLocation.TabIndex = 86;
            this.labelControl_SodoorLocation.Text = "محل صدور :";
            // 
            // textEdit_FatherName
            // 
            this.textEdit_FatherName.EditValue = "";
            this.textEdit_FatherName.Location = new System.Drawing.Point(386, 124);
            this.textEdit_FatherName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FatherName.Name = "textEdit_FatherName";
            this.textEdit_FatherName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FatherName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FatherName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FatherName.Properties.MaxLength = 50;
            this.textEdit_FatherName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_FatherName.Size = new System.Drawing.Size(172, 20);
            this.textEdit_FatherName.TabIndex = 85;
            // 
            // labelControl_FatherName
            // 
            this.labelControl_FatherName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FatherName.Appearance.Options.UseFont = true;
            this.labelControl_FatherName.Location = new System.Drawing.Point(563, 127);
            this.labelControl_FatherName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FatherName.Name = "labelControl_FatherName";
            this.labelControl_FatherName.Size = new System.Drawing.Size(36, 13);
            this.labelControl_FatherName.TabIndex = 84;
            this.labelControl_FatherName.Text = "نام پدر :";
            // 
            // textEdit_CustomerName
            // 
            this.textEdit_CustomerName.EditValue = "";
            this.textEdit_CustomerName.Location = new System.Drawing.Point(385, 37);
            this.textEdit_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerName.Name = "textEdit_CustomerName";
            this.textEdit_CustomerName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerName.Properties.MaxLength = 60;
            this.textEdit_CustomerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_CustomerName.Size = new System.Drawing.Size(172, 20);
            this.textEdit_CustomerName.TabIndex = 105;
            // 
            // labelControl_CustomerName
            // 
            this.labelControl_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CustomerName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerName.Location = new System.Drawing.Point(563, 40);
            this.labelControl_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerName.Name = "labelControl_CustomerName";
            this.labelControl_CustomerName.Size = new System.Drawing.Size(89, 13);
            this.labelControl_CustomerName.TabIndex = 104;
            this.labelControl_CustomerName.Text = "نام و نام خانوادگی :";
            // 
            // textEdit_MelliCode
            // 
            this.textEdit_MelliCode.EditValue = "";
            this.textEdit_MelliCode.Location = new System.Drawing.Point(385, 58);
            this.textEdit_MelliCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MelliCode.Name = "textEdit_MelliCode";
            this.textEdit_MelliCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MelliCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MelliCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MelliCode.Properties.MaxLength = 50;
            this.textEdit_MelliCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MelliCode.Size = new System.Drawing.Size(172, 20);
            this.textEdit_MelliCode.TabIndex = 107;
            this.textEdit_MelliCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_MelliCode_Validating);
            // 
            // labelControl_MelliCode
            // 
            this.labelControl_MelliCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MelliCode.Appearance.Options.UseFont = true;
            this.labelControl_MelliCode.Location = new System.Drawing.Point(563, 61);
            this.labelControl_MelliCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MelliCode.Name = "labelControl_MelliCode";
            this.labelControl_MelliCode.Size = new System.Drawing.Size(42, 13);
            this.labelControl_MelliCode.TabIndex = 106;
            this.labelControl_MelliCode.Text = "کد ملی :";
            // 
            // textEdit_Tel
            // 
            this.textEdit_Tel.EditValue = "";
            this.textEdit_Tel.Location = new System.Drawing.Point(386, 80);
            this.textEdit_Tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Tel.Name = "textEdit_Tel";
            this.textEdit_Tel.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Tel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Tel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Tel.Properties.MaxLength = 20;
            this.textEdit_Tel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Tel.Size = new System.Drawing.Size(172, 20);
            this.textEdit_Tel.TabIndex = 109;
            // 
            // labelControl_Tel
            // 
            this.labelControl_Tel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Tel.Appearance.Options.UseFont = true;
            this.labelControl_Tel.Location = new System.Drawing.Point(563, 83);
            this.labelControl_Tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Tel.Name = "labelControl_Tel";
            this.labelControl_Tel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_Tel.TabIndex = 108;
            this.labelControl_Tel.Text = "تلفن :";
            // 
            // textEdit_Mobile
            // 
            this.textEdit_Mobile.EditValue = "";
            this.textEdit_Mobile.Location = new System.Drawing.Point(386, 103);
            this.textEdit_Mobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Mobile.Name = "textEdit_Mobile";
            this.textEdit_Mobile.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Mobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Mobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mobile.Properties.MaxLength = 20;
            this.textEdit_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mobile.Size = new System.Drawing.Size(172, 20);
            this.textEdit_Mobile.TabIndex = 111;
            // 
            // labelControl_Mobile
            // 
            this.labelControl_Mobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Mobile.Appearance.Options.UseFont = true;
            this.labelControl_Mobile.Location = new System.Drawing.Point(563, 106);
            this.labelControl_Mobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mobile.Name = "labelControl_Mobile";
            this.labelControl_Mobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_Mobile.TabIndex = 110;
            this.labelControl_Mobile.Text = "موبایل :";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.textEdit_SayerText);
            this.groupControl1.Controls.Add(this.checkEdit_Sayer);
            this.groupControl1.Controls.Add(this.checkEdit_CarteMelli);
            this.groupControl1.Controls.Add(this.checkEdit_Govahinameh);
            this.groupControl1.Controls.Add(this.checkEdit_Shenasnameh);
            this.groupControl1.Controls.Add(this.checkEdit_GozarNameh);
            this.groupControl1.Location = new System.Drawing.Point(10, 143);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(178, 110);
            this.groupControl1.TabIndex = 112;
            this.groupControl1.Text = "مدارک مهمان";
            // 
            // textEdit_SayerText
            // 
            this.textEdit_SayerText.EditValue = "";
            this.textEdit_SayerText.Location = new System.Drawing.Point(8, 86);
            this.textEdit_SayerText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SayerText.Name = "textEdit_SayerText";
            this.textEdit_SayerText.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SayerText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SayerText.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SayerText.Properties.MaxLength = 50;
            this.textEdit_SayerText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SayerText.Size = new System.Drawing.Size(147, 20);
            this.textEdit_SayerText.TabIndex = 71;
            // 
            // checkEdit_Sayer
            // 
            this.checkEdit_Sayer.Location = new System.Drawing.Point(78, 65);
            this.checkEdit_Sayer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Sayer.Name = "checkEdit_Sayer";
            this.checkEdit_Sayer.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Sayer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Sayer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Sayer.Properties.Caption = "سایر مدارک";
            this.checkEdit_Sayer.Size = new System.Drawing.Size(77, 19);
            this.checkEdit_Sayer.TabIndex = 65;
            // 
            // checkEdit_CarteMelli
            // 
            this.checkEdit_CarteMelli.Location = new System.Drawing.Point(6, 44);
            this.checkEdit_CarteMelli.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_CarteMelli.Name = "checkEdit_CarteMelli";
            this.checkEdit_CarteMelli.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_CarteMelli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CarteMelli.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CarteMelli.Properties.Caption = "کارت ملی";
            this.checkEdit_CarteMelli.Size = new System.Drawing.Size(67, 19);
            this.checkEdit_CarteMelli.TabIndex = 63;
            // 
            // checkEdit_Govahinameh
            // 
            this.checkEdit_Govahinameh.Location = new System.Drawing.Point(87, 44);
            this.checkEdit_Govahinameh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Govahinameh.Name = "checkEdit_Govahinameh";
            this.checkEdit_Govahinameh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Govahinameh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Govahinameh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Govahinameh.Properties.Caption = "گواهینامه";
            this.checkEdit_Govahinameh.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_Govahinameh.TabIndex = 62;
            // 
            // checkEdit_Shenasnameh
            // 
            this.checkEdit_Shenasnameh.Location = new System.Drawing.Point(3, 23);
            this.checkEdit_Shenasnameh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Shenasnameh.Name = "checkEdit_Shenasnameh";
            this.checkEdit_Shenasnameh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Shenasnameh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Shenasnameh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Shenasnameh.Properties.Caption = "شناسنامه";
            this.checkEdit_Shenasnameh.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_Shenasnameh.TabIndex = 61;
            // 
            // checkEdit_GozarNameh
            // 
            this.checkEdit_GozarNameh.Location = new System.Drawing.Point(94, 23);
            this.checkEdit_GozarNameh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GozarNameh.Name = "checkEdit_GozarNameh";
            this.checkEdit_GozarNameh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_GozarNameh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GozarNameh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GozarNameh.Properties.Caption = "گذرنامه";
            this.checkEdit_GozarNameh.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_GozarNameh.TabIndex = 60;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // HotelHamrahForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 446);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.textEdit_Mobile);
            this.Controls.Add(this.labelControl_Mobile);
            this.Controls.Add(this.textEdit_Tel);
            this.Controls.Add(this.labelControl_Tel);
            this.Controls.Add(this.textEdit_MelliCode);
            this.Controls.Add(this.labelControl_MelliCode);
            this.Controls.Add(this.textEdit_CustomerName);
            this.Controls.Add(this.labelControl_CustomerName);
            this.Controls.Add(this.lookUpEdit_Nesbat);
            this.Controls.Add(this.labelControl_Nesbat);
            this.Controls.Add(this.lookUpEdit_Melliyat);
            this.Controls.Add(this.labelControl_Melliyat);
            this.Controls.Add(this.labelControl_MosaferType);
            this.Controls.Add(this.comboBoxEdit_MosaferType);
            this.Controls.Add(this.labelControl_Sex);
            this.Controls.Add(this.comboBoxEdit_Sex);
            this.Controls.Add(this.labelControl_BirthDay);
            this.Controls.Add(this.dateEdit_BirthDay);
            this.Controls.Add(this.textEdit_SodoorLocation);
            this.Controls.Add(this.labelControl_SodoorLocation);
            this.Controls.Add(this.textEdit_FatherName);
            this.Controls.Add(this.labelControl_FatherName);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.groupControl_Visa);
            this.Controls.Add(this.groupControl_ConvertDate);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl_Gozarnameh);
            this.Name = "HotelHamrahForm";
            this.Text = "HotelHamrahForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HotelHamrahForm_FormClosed);
            this.Load += new System.EventHandler(this.HotelHamrahForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_Gozarnameh, 0);
            this.Controls.SetChildIndex(this.groupControl5, 0);
            this.Controls.SetChildIndex(this.groupControl_ConvertDate, 0);
            this.Controls.SetChildIndex(this.groupControl_Visa, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_FatherName, 0);
            this.Controls.SetChildIndex(this.textEdit_FatherName, 0);
            this.Controls.SetChildIndex(this.labelControl_SodoorLocation, 0);
            this.Controls.SetChildIndex(this.textEdit_SodoorLocation, 0);
            this.Controls.SetChildIndex(this.dateEdit_BirthDay, 0);
            this.Controls.SetChildIndex(this.labelControl_BirthDay, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_Sex, 0);
            this.Controls.SetChildIndex(this.labelControl_Sex, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_MosaferType, 0);
            this.Controls.SetChildIndex(this.labelControl_MosaferType, 0);
            this.Controls.SetChildIndex(this.labelControl_Melliyat, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Melliyat, 0);
            this.Controls.SetChildIndex(this.labelControl_Nesbat, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Nesbat, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerName, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerName, 0);
            this.Controls.SetChildIndex(this.labelControl_MelliCode, 0);
            this.Controls.SetChildIndex(this.textEdit_MelliCode, 0);
            this.Controls.SetChildIndex(this.labelControl_Tel, 0);
            this.Controls.SetChildIndex(this.textEdit_Tel, 0);
            this.Controls.SetChildIndex(this.labelControl_Mobile, 0);
            this.Controls.SetChildIndex(this.textEdit_Mobile, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Visa)).EndInit();
            this.groupControl_Visa.ResumeLayout(false);
            this.groupControl_Visa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_VisaExpireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_VisaExpireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VisaType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VisaNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ConvertDate)).EndInit();
            this.groupControl_ConvertDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MiladiDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ShamsiDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ShamsiDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroPelak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Gozarnameh)).EndInit();
            this.groupControl_Gozarnameh.ResumeLayout(false);
            this.groupControl_Gozarnameh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_GozarnamehExpireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_GozarnamehExpireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GozarnamehType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GozarnamehNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Nesbat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Melliyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_MosaferType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SodoorLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FatherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MelliCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SayerText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CarteMelli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Govahinameh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Shenasnameh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GozarNameh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.GroupControl groupControl_Visa;
        private DevExpress.XtraEditors.LabelControl labelControl_VisaExpireDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_VisaExpireDate;
        private DevExpress.XtraEditors.TextEdit textEdit_VisaType;
        private DevExpress.XtraEditors.LabelControl labelControl_VisaType;
        private DevExpress.XtraEditors.TextEdit textEdit_VisaNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_VisaNumber;
        private DevExpress.XtraEditors.GroupControl groupControl_ConvertDate;
        private DevExpress.XtraEditors.TextEdit textEdit_MiladiDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ConvertMiladiToShamsiDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_ShamsiDate;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_KhodroPelak;
        private DevExpress.XtraEditors.LabelControl labelControl_KhodroPelak;
        private DevExpress.XtraEditors.TextEdit textEdit_KhodroColor;
        private DevExpress.XtraEditors.LabelControl labelControl_KhodroColor;
        private DevExpress.XtraEditors.TextEdit textEdit_KhodroType;
        private DevExpress.XtraEditors.LabelControl labelControl_KhodroType;
        private DevExpress.XtraEditors.GroupControl groupControl_Gozarnameh;
        private DevExpress.XtraEditors.LabelControl labelControl_GozarnamehExpireDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_GozarnamehExpireDate;
        private DevExpress.XtraEditors.TextEdit textEdit_GozarnamehType;
        private DevExpress.XtraEditors.LabelControl labelControl_GozarnamehType;
        private DevExpress.XtraEditors.TextEdit textEdit_GozarnamehNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_GozarnamehNumber;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Nesbat;
        private DevExpress.XtraEditors.LabelControl labelControl_Nesbat;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Melliyat;
        private DevExpress.XtraEditors.LabelControl labelControl_Melliyat;
        private DevExpress.XtraEditors.LabelControl labelControl_MosaferType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_MosaferType;
        private DevExpress.XtraEditors.LabelControl labelControl_Sex;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Sex;
        private DevExpress.XtraEditors.LabelControl labelControl_BirthDay;
        private DevExpress.XtraEditors.DateEdit dateEdit_BirthDay;
        private DevExpress.XtraEditors.TextEdit textEdit_SodoorLocation;
        private DevExpress.XtraEditors.LabelControl labelControl_SodoorLocation;
        private DevExpress.XtraEditors.TextEdit textEdit_FatherName;
        private DevExpress.XtraEditors.LabelControl labelControl_FatherName;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerName;
        private DevExpress.XtraEditors.TextEdit textEdit_MelliCode;
        private DevExpress.XtraEditors.LabelControl labelControl_MelliCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Tel;
        private DevExpress.XtraEditors.LabelControl labelControl_Tel;
        private DevExpress.XtraEditors.TextEdit textEdit_Mobile;
        private DevExpress.XtraEditors.LabelControl labelControl_Mobile;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SayerText;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Sayer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CarteMelli;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Govahinameh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Shenasnameh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GozarNameh;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
