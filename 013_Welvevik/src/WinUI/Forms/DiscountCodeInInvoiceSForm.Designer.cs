namespace Welvevik.WinUI.Forms
{
    partial class DiscountCodeInInvoiceSForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountCodeInInvoiceSForm));
            this.labelControl_DiscountCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DiscountCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MoarrefMobileNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MoarrefMobileNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UsedMobileNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UsedMobileNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LastName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_LastName = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_HasBirthDay = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_BirthDay = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_BirthDay = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Sex = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SexCaption = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_Sex = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_VerifyDiscountCode = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Customer = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_FirstDefinedDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_FirstDefinedDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FirstDefinedUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstDefinedUserName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FirstDefinedByBranchSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstDefinedByBranchSerial = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_DiscountCodeSpec = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_ValueDefault = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PercentDefault = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DiscountGroupDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl__DiscountGroupDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MaxTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaxTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_DiscountByPercent = new DevExpress.XtraEditors.RadioGroup();
            this.spinEdit_Expireday = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Expireday = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewMasraf = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewMasraf = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DiscountGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DiscountGroupName = new DevExpress.XtraEditors.LabelControl();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.simpleButton_VerifiingUsedMobileNumber = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_UsedMobileNumber = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_DiscountCodeHistory = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MoarrefMobileNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UsedMobileNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasBirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Sex)).BeginInit();
            this.groupControl_Sex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SexCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Customer)).BeginInit();
            this.groupControl_Customer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDefinedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDefinedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstDefinedUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstDefinedByBranchSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DiscountCodeSpec)).BeginInit();
            this.groupControl_DiscountCodeSpec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ValueDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountGroupDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DiscountByPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Expireday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMasraf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_UsedMobileNumber)).BeginInit();
            this.groupControl_UsedMobileNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 476);
            this.panelControl_Bottom.Size = new System.Drawing.Size(646, 57);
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
            // labelControl_DiscountCode
            // 
            this.labelControl_DiscountCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DiscountCode.Appearance.Options.UseFont = true;
            this.labelControl_DiscountCode.Location = new System.Drawing.Point(540, 16);
            this.labelControl_DiscountCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DiscountCode.Name = "labelControl_DiscountCode";
            this.labelControl_DiscountCode.Size = new System.Drawing.Size(51, 13);
            this.labelControl_DiscountCode.TabIndex = 26;
            this.labelControl_DiscountCode.Text = "کد تخفیف :";
            // 
            // textEdit_DiscountCode
            // 
            this.textEdit_DiscountCode.EditValue = "";
            this.textEdit_DiscountCode.Location = new System.Drawing.Point(314, 12);
            this.textEdit_DiscountCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DiscountCode.Name = "textEdit_DiscountCode";
            this.textEdit_DiscountCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DiscountCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DiscountCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DiscountCode.Properties.MaxLength = 150;
            this.textEdit_DiscountCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DiscountCode.Size = new System.Drawing.Size(220, 20);
            this.textEdit_DiscountCode.TabIndex = 27;
            this.textEdit_DiscountCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_DiscountCode_KeyDown);
            // 
            // labelControl_MoarrefMobileNumber
            // 
            this.labelControl_MoarrefMobileNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MoarrefMobileNumber.Appearance.Options.UseFont = true;
            this.labelControl_MoarrefMobileNumber.Location = new System.Drawing.Point(529, 105);
            this.labelControl_MoarrefMobileNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MoarrefMobileNumber.Name = "labelControl_MoarrefMobileNumber";
            this.labelControl_MoarrefMobileNumber.Size = new System.Drawing.Size(65, 13);
            this.labelControl_MoarrefMobileNumber.TabIndex = 28;
            this.labelControl_MoarrefMobileNumber.Text = "موبایل معرف :";
            // 
            // textEdit_MoarrefMobileNumber
            // 
            this.textEdit_MoarrefMobileNumber.EditValue = "";
            this.textEdit_MoarrefMobileNumber.Location = new System.Drawing.Point(307, 101);
            this.textEdit_MoarrefMobileNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MoarrefMobileNumber.Name = "textEdit_MoarrefMobileNumber";
            this.textEdit_MoarrefMobileNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MoarrefMobileNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MoarrefMobileNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MoarrefMobileNumber.Properties.MaxLength = 20;
            this.textEdit_MoarrefMobileNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MoarrefMobileNumber.Size = new System.Drawing.Size(216, 20);
            this.textEdit_MoarrefMobileNumber.TabIndex = 29;
            this.textEdit_MoarrefMobileNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_MoarrefMobileNumber_KeyDown);
            this.textEdit_MoarrefMobileNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MoarrefMobileNumber_KeyPress);
            // 
            // labelControl_UsedMobileNumber
            // 
            this.labelControl_UsedMobileNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_UsedMobileNumber.Appearance.Options.UseFont = true;
            this.labelControl_UsedMobileNumber.Location = new System.Drawing.Point(542, 34);
            this.labelControl_UsedMobileNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_UsedMobileNumber.Name = "labelControl_UsedMobileNumber";
            this.labelControl_UsedMobileNumber.Size = new System.Drawing.Size(35, 13);
            this.labelControl_UsedMobileNumber.TabIndex = 30;
            this.labelControl_UsedMobileNumber.Text = "موبایل :";
            // 
            // textEdit_UsedMobileNumber
            // 
            this.textEdit_UsedMobileNumber.EditValue = "";
            this.textEdit_UsedMobileNumber.Location = new System.Drawing.Point(320, 30);
            this.textEdit_UsedMobileNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_UsedMobileNumber.Name = "textEdit_UsedMobileNumber";
            this.textEdit_UsedMobileNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_UsedMobileNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_UsedMobileNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_UsedMobileNumber.Properties.MaxLength = 20;
            this.textEdit_UsedMobileNumber.Properties.NullValuePrompt = "Sample: 09xxxxxxxxx";
            this.textEdit_UsedMobileNumber.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_UsedMobileNumber.Properties.ShowNullValuePromptWhenFocused = true;
            this.textEdit_UsedMobileNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_UsedMobileNumber.Size = new System.Drawing.Size(216, 20);
            this.textEdit_UsedMobileNumber.TabIndex = 31;
            this.textEdit_UsedMobileNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_UsedMobileNumber_KeyDown);
            this.textEdit_UsedMobileNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_UsedMobileNumber_KeyPress);
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(529, 177);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 88;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(5, 173);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.Size = new System.Drawing.Size(518, 20);
            this.textEdit_Description.TabIndex = 89;
            this.textEdit_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Description_KeyDown);
            // 
            // labelControl_FirstName
            // 
            this.labelControl_FirstName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstName.Appearance.Options.UseFont = true;
            this.labelControl_FirstName.Location = new System.Drawing.Point(529, 32);
            this.labelControl_FirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstName.Name = "labelControl_FirstName";
            this.labelControl_FirstName.Size = new System.Drawing.Size(20, 13);
            this.labelControl_FirstName.TabIndex = 90;
            this.labelControl_FirstName.Text = "نام :";
            // 
            // textEdit_FirstName
            // 
            this.textEdit_FirstName.EditValue = "";
            this.textEdit_FirstName.Location = new System.Drawing.Point(307, 28);
            this.textEdit_FirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstName.Name = "textEdit_FirstName";
            this.textEdit_FirstName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FirstName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FirstName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstName.Properties.MaxLength = 60;
            this.textEdit_FirstName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_FirstName.Size = new System.Drawing.Size(216, 20);
            this.textEdit_FirstName.TabIndex = 91;
            this.textEdit_FirstName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_FirstName_KeyDown);
            // 
            // labelControl_LastName
            // 
            this.labelControl_LastName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastName.Appearance.Options.UseFont = true;
            this.labelControl_LastName.Location = new System.Drawing.Point(529, 56);
            this.labelControl_LastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastName.Name = "labelControl_LastName";
            this.labelControl_LastName.Size = new System.Drawing.Size(65, 13);
            this.labelControl_LastName.TabIndex = 92;
            this.labelControl_LastName.Text = "نام خانوادگی :";
            // 
            // textEdit_LastName
            // 
            this.textEdit_LastName.EditValue = "";
            this.textEdit_LastName.Location = new System.Drawing.Point(307, 52);
            this.textEdit_LastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_LastName.Name = "textEdit_LastName";
            this.textEdit_LastName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_LastName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LastName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastName.Properties.MaxLength = 60;
            this.textEdit_LastName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_LastName.Size = new System.Drawing.Size(216, 20);
            this.textEdit_LastName.TabIndex = 93;
            this.textEdit_LastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_LastName_KeyDown);
            // 
            // checkEdit_HasBirthDay
            // 
            this.checkEdit_HasBirthDay.Location = new System.Drawing.Point(473, 77);
            this.checkEdit_HasBirthDay.Name = "checkEdit_HasBirthDay";
            this.checkEdit_HasBirthDay.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_HasBirthDay.Properties.AutoWidth = true;
            this.checkEdit_HasBirthDay.Properties.Caption = "دارای تاریخ تولد";
            this.checkEdit_HasBirthDay.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_HasBirthDay.TabIndex = 94;
            this.checkEdit_HasBirthDay.CheckedChanged += new System.EventHandler(this.checkEdit_HasBirthDay_CheckedChanged);
            this.checkEdit_HasBirthDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkEdit_HasBirthDay_KeyDown);
            // 
            // dateEdit_BirthDay
            // 
            this.dateEdit_BirthDay.EditValue = null;
            this.dateEdit_BirthDay.Location = new System.Drawing.Point(307, 76);
            this.dateEdit_BirthDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_BirthDay.Name = "dateEdit_BirthDay";
            this.dateEdit_BirthDay.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_BirthDay.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_BirthDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dateEdit_BirthDay.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_BirthDay.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_BirthDay.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_BirthDay.TabIndex = 96;
            // 
            // labelControl_BirthDay
            // 
            this.labelControl_BirthDay.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BirthDay.Appearance.Options.UseFont = true;
            this.labelControl_BirthDay.Location = new System.Drawing.Point(399, 79);
            this.labelControl_BirthDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BirthDay.Name = "labelControl_BirthDay";
            this.labelControl_BirthDay.Size = new System.Drawing.Size(48, 13);
            this.labelControl_BirthDay.TabIndex = 95;
            this.labelControl_BirthDay.Text = "تاریخ تولد :";
            // 
            // groupControl_Sex
            // 
            this.groupControl_Sex.Controls.Add(this.labelControl1);
            this.groupControl_Sex.Controls.Add(this.textEdit_SexCaption);
            this.groupControl_Sex.Controls.Add(this.radioGroup_Sex);
            this.groupControl_Sex.Location = new System.Drawing.Point(5, 35);
            this.groupControl_Sex.Name = "groupControl_Sex";
            this.groupControl_Sex.Size = new System.Drawing.Size(296, 85);
            this.groupControl_Sex.TabIndex = 97;
            this.groupControl_Sex.Text = "جنسیت";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(164, 58);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Text = "عنوان :";
            // 
            // textEdit_SexCaption
            // 
            this.textEdit_SexCaption.EditValue = "";
            this.textEdit_SexCaption.Location = new System.Drawing.Point(6, 54);
            this.textEdit_SexCaption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SexCaption.Name = "textEdit_SexCaption";
            this.textEdit_SexCaption.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SexCaption.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SexCaption.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SexCaption.Properties.MaxLength = 100;
            this.textEdit_SexCaption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SexCaption.Size = new System.Drawing.Size(152, 20);
            this.textEdit_SexCaption.TabIndex = 92;
            // 
            // radioGroup_Sex
            // 
            this.radioGroup_Sex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Sex.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Sex.Name = "radioGroup_Sex";
            this.radioGroup_Sex.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Sex.Properties.Columns = 2;
            this.radioGroup_Sex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "آقای", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "خانم", true, 1),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "سایر", true, 2)});
            this.radioGroup_Sex.Size = new System.Drawing.Size(292, 63);
            this.radioGroup_Sex.TabIndex = 0;
            this.radioGroup_Sex.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // simpleButton_VerifyDiscountCode
            // 
            this.simpleButton_VerifyDiscountCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_VerifyDiscountCode.ImageOptions.Image")));
            this.simpleButton_VerifyDiscountCode.Location = new System.Drawing.Point(176, 6);
            this.simpleButton_VerifyDiscountCode.Name = "simpleButton_VerifyDiscountCode";
            this.simpleButton_VerifyDiscountCode.Size = new System.Drawing.Size(132, 33);
            this.simpleButton_VerifyDiscountCode.TabIndex = 98;
            this.simpleButton_VerifyDiscountCode.Text = "بررسی کد تخفیف";
            this.simpleButton_VerifyDiscountCode.Click += new System.EventHandler(this.simpleButton_VerifyDiscountCode_Click);
            // 
            // groupControl_Customer
            // 
            this.groupControl_Customer.Controls.Add(this.dateEdit_FirstDefinedDate);
            this.groupControl_Customer.Controls.Add(this.labelControl_FirstDefinedDate);
            this.groupControl_Customer.Controls.Add(this.textEdit_FirstDefinedUserName);
            this.groupControl_Customer.Controls.Add(this.labelControl_FirstDefinedUserName);
            this.groupControl_Customer.Controls.Add(this.textEdit_FirstDefinedByBranchSerial);
            this.groupControl_Customer.Controls.Add(this.labelControl_FirstDefinedByBranchSerial);
            this.groupControl_Customer.Controls.Add(this.groupControl_Sex);
            this.groupControl_Customer.Controls.Add(this.textEdit_MoarrefMobileNumber);
            this.groupControl_Customer.Controls.Add(this.labelControl_MoarrefMobileNumber);
            this.groupControl_Customer.Controls.Add(this.dateEdit_BirthDay);
            this.groupControl_Customer.Controls.Add(this.labelControl_BirthDay);
            this.groupControl_Customer.Controls.Add(this.checkEdit_HasBirthDay);
            this.groupControl_Customer.Controls.Add(this.textEdit_Description);
            this.groupControl_Customer.Controls.Add(this.labelControl_LastName);
            this.groupControl_Customer.Controls.Add(this.labelControl_Description);
            this.groupControl_Customer.Controls.Add(this.textEdit_LastName);
            this.groupControl_Customer.Controls.Add(this.textEdit_FirstName);
            this.groupControl_Customer.Controls.Add(this.labelControl_FirstName);
            this.groupControl_Customer.Location = new System.Drawing.Point(12, 271);
            this.groupControl_Customer.Name = "groupControl_Customer";
            this.groupControl_Customer.Size = new System.Drawing.Size(622, 199);
            this.groupControl_Customer.TabIndex = 99;
            this.groupControl_Customer.Text = "اطلاعات مشتری";
            // 
            // dateEdit_FirstDefinedDate
            // 
            this.dateEdit_FirstDefinedDate.EditValue = null;
            this.dateEdit_FirstDefinedDate.Location = new System.Drawing.Point(93, 126);
            this.dateEdit_FirstDefinedDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FirstDefinedDate.Name = "dateEdit_FirstDefinedDate";
            this.dateEdit_FirstDefinedDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_FirstDefinedDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FirstDefinedDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_FirstDefinedDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FirstDefinedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FirstDefinedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FirstDefinedDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FirstDefinedDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FirstDefinedDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FirstDefinedDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FirstDefinedDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FirstDefinedDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_FirstDefinedDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FirstDefinedDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_FirstDefinedDate.TabIndex = 105;
            // 
            // labelControl_FirstDefinedDate
            // 
            this.labelControl_FirstDefinedDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstDefinedDate.Appearance.Options.UseFont = true;
            this.labelControl_FirstDefinedDate.Location = new System.Drawing.Point(183, 128);
            this.labelControl_FirstDefinedDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstDefinedDate.Name = "labelControl_FirstDefinedDate";
            this.labelControl_FirstDefinedDate.Size = new System.Drawing.Size(118, 13);
            this.labelControl_FirstDefinedDate.TabIndex = 104;
            this.labelControl_FirstDefinedDate.Text = "تاریخ معرفی در سیستم :";
            // 
            // textEdit_FirstDefinedUserName
            // 
            this.textEdit_FirstDefinedUserName.EditValue = "";
            this.textEdit_FirstDefinedUserName.Location = new System.Drawing.Point(307, 149);
            this.textEdit_FirstDefinedUserName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstDefinedUserName.Name = "textEdit_FirstDefinedUserName";
            this.textEdit_FirstDefinedUserName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FirstDefinedUserName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FirstDefinedUserName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstDefinedUserName.Properties.MaxLength = 20;
            this.textEdit_FirstDefinedUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FirstDefinedUserName.Size = new System.Drawing.Size(216, 20);
            this.textEdit_FirstDefinedUserName.TabIndex = 101;
            // 
            // labelControl_FirstDefinedUserName
            // 
            this.labelControl_FirstDefinedUserName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstDefinedUserName.Appearance.Options.UseFont = true;
            this.labelControl_FirstDefinedUserName.Location = new System.Drawing.Point(529, 153);
            this.labelControl_FirstDefinedUserName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstDefinedUserName.Name = "labelControl_FirstDefinedUserName";
            this.labelControl_FirstDefinedUserName.Size = new System.Drawing.Size(84, 13);
            this.labelControl_FirstDefinedUserName.TabIndex = 100;
            this.labelControl_FirstDefinedUserName.Text = "کاربر تعریف کننده :";
            // 
            // textEdit_FirstDefinedByBranchSerial
            // 
            this.textEdit_FirstDefinedByBranchSerial.EditValue = "";
            this.textEdit_FirstDefinedByBranchSerial.Location = new System.Drawing.Point(307, 125);
            this.textEdit_FirstDefinedByBranchSerial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstDefinedByBranchSerial.Name = "textEdit_FirstDefinedByBranchSerial";
            this.textEdit_FirstDefinedByBranchSerial.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FirstDefinedByBranchSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FirstDefinedByBranchSerial.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstDefinedByBranchSerial.Properties.MaxLength = 20;
            this.textEdit_FirstDefinedByBranchSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FirstDefinedByBranchSerial.Size = new System.Drawing.Size(216, 20);
            this.textEdit_FirstDefinedByBranchSerial.TabIndex = 99;
            this.textEdit_FirstDefinedByBranchSerial.EditValueChanged += new System.EventHandler(this.textEdit_FirstDefinedByBranchSerial_EditValueChanged);
            // 
            // labelControl_FirstDefinedByBranchSerial
            // 
            this.labelControl_FirstDefinedByBranchSerial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstDefinedByBranchSerial.Appearance.Options.UseFont = true;
            this.labelControl_FirstDefinedByBranchSerial.Location = new System.Drawing.Point(529, 129);
            this.labelControl_FirstDefinedByBranchSerial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstDefinedByBranchSerial.Name = "labelControl_FirstDefinedByBranchSerial";
            this.labelControl_FirstDefinedByBranchSerial.Size = new System.Drawing.Size(89, 13);
            this.labelControl_FirstDefinedByBranchSerial.TabIndex = 98;
            this.labelControl_FirstDefinedByBranchSerial.Text = "شعبه تعریف شده :";
            this.labelControl_FirstDefinedByBranchSerial.Click += new System.EventHandler(this.labelControl_FirstDefinedByBranchSerial_Click);
            // 
            // groupControl_DiscountCodeSpec
            // 
            this.groupControl_DiscountCodeSpec.Controls.Add(this.textEdit_ValueDefault);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.textEdit_PercentDefault);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.textEdit_DiscountGroupDescription);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.labelControl__DiscountGroupDescription);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.labelControl_MaxTotalPrice);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.textEdit_MaxTotalPrice);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.radioGroup_DiscountByPercent);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.spinEdit_Expireday);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.labelControl_Expireday);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.spinEdit_FewMasraf);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.labelControl_FewMasraf);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.textEdit_DiscountGroupName);
            this.groupControl_DiscountCodeSpec.Controls.Add(this.labelControl_DiscountGroupName);
            this.groupControl_DiscountCodeSpec.Location = new System.Drawing.Point(12, 45);
            this.groupControl_DiscountCodeSpec.Name = "groupControl_DiscountCodeSpec";
            this.groupControl_DiscountCodeSpec.Size = new System.Drawing.Size(622, 146);
            this.groupControl_DiscountCodeSpec.TabIndex = 100;
            this.groupControl_DiscountCodeSpec.Text = "مشخصات کد تخفیف وارد شده";
            // 
            // textEdit_ValueDefault
            // 
            this.textEdit_ValueDefault.EditValue = "0";
            this.textEdit_ValueDefault.Enabled = false;
            this.textEdit_ValueDefault.Location = new System.Drawing.Point(153, 106);
            this.textEdit_ValueDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ValueDefault.Name = "textEdit_ValueDefault";
            this.textEdit_ValueDefault.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ValueDefault.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ValueDefault.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ValueDefault.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ValueDefault.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ValueDefault.Properties.Mask.EditMask = "n0";
            this.textEdit_ValueDefault.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ValueDefault.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ValueDefault.Properties.MaxLength = 13;
            this.textEdit_ValueDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ValueDefault.Size = new System.Drawing.Size(119, 20);
            this.textEdit_ValueDefault.TabIndex = 94;
            // 
            // textEdit_PercentDefault
            // 
            this.textEdit_PercentDefault.EditValue = "0";
            this.textEdit_PercentDefault.Enabled = false;
            this.textEdit_PercentDefault.Location = new System.Drawing.Point(212, 82);
            this.textEdit_PercentDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDefault.Name = "textEdit_PercentDefault";
            this.textEdit_PercentDefault.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PercentDefault.Properties.MaxLength = 6;
            this.textEdit_PercentDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDefault.Size = new System.Drawing.Size(60, 20);
            this.textEdit_PercentDefault.TabIndex = 93;
            // 
            // textEdit_DiscountGroupDescription
            // 
            this.textEdit_DiscountGroupDescription.Enabled = false;
            this.textEdit_DiscountGroupDescription.Location = new System.Drawing.Point(110, 46);
            this.textEdit_DiscountGroupDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DiscountGroupDescription.Name = "textEdit_DiscountGroupDescription";
            this.textEdit_DiscountGroupDescription.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DiscountGroupDescription.Properties.MaxLength = 500;
            this.textEdit_DiscountGroupDescription.Size = new System.Drawing.Size(385, 20);
            this.textEdit_DiscountGroupDescription.TabIndex = 92;
            // 
            // labelControl__DiscountGroupDescription
            // 
            this.labelControl__DiscountGroupDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl__DiscountGroupDescription.Appearance.Options.UseFont = true;
            this.labelControl__DiscountGroupDescription.Location = new System.Drawing.Point(501, 50);
            this.labelControl__DiscountGroupDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl__DiscountGroupDescription.Name = "labelControl__DiscountGroupDescription";
            this.labelControl__DiscountGroupDescription.Size = new System.Drawing.Size(103, 13);
            this.labelControl__DiscountGroupDescription.TabIndex = 91;
            this.labelControl__DiscountGroupDescription.Text = "توضیحات گروه تخفیف :";
            // 
            // labelControl_MaxTotalPrice
            // 
            this.labelControl_MaxTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MaxTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_MaxTotalPrice.Location = new System.Drawing.Point(501, 120);
            this.labelControl_MaxTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MaxTotalPrice.Name = "labelControl_MaxTotalPrice";
            this.labelControl_MaxTotalPrice.Size = new System.Drawing.Size(100, 13);
            this.labelControl_MaxTotalPrice.TabIndex = 90;
            this.labelControl_MaxTotalPrice.Text = "حداقل خرید مشتری :";
            // 
            // textEdit_MaxTotalPrice
            // 
            this.textEdit_MaxTotalPrice.EditValue = "0";
            this.textEdit_MaxTotalPrice.Enabled = false;
            this.textEdit_MaxTotalPrice.Location = new System.Drawing.Point(387, 116);
            this.textEdit_MaxTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MaxTotalPrice.Name = "textEdit_MaxTotalPrice";
            this.textEdit_MaxTotalPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MaxTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MaxTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MaxTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MaxTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MaxTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_MaxTotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_MaxTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MaxTotalPrice.Properties.MaxLength = 13;
            this.textEdit_MaxTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MaxTotalPrice.Size = new System.Drawing.Size(108, 20);
            this.textEdit_MaxTotalPrice.TabIndex = 89;
            // 
            // radioGroup_DiscountByPercent
            // 
            this.radioGroup_DiscountByPercent.Enabled = false;
            this.radioGroup_DiscountByPercent.Location = new System.Drawing.Point(110, 73);
            this.radioGroup_DiscountByPercent.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_DiscountByPercent.Name = "radioGroup_DiscountByPercent";
            this.radioGroup_DiscountByPercent.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_DiscountByPercent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "درصد تخفیف", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مبلغ تخفیف", true, 1)});
            this.radioGroup_DiscountByPercent.Size = new System.Drawing.Size(273, 63);
            this.radioGroup_DiscountByPercent.TabIndex = 88;
            // 
            // spinEdit_Expireday
            // 
            this.spinEdit_Expireday.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Expireday.Enabled = false;
            this.spinEdit_Expireday.Location = new System.Drawing.Point(435, 94);
            this.spinEdit_Expireday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Expireday.Name = "spinEdit_Expireday";
            this.spinEdit_Expireday.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_Expireday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Expireday.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Expireday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Expireday.Properties.Mask.EditMask = "n0";
            this.spinEdit_Expireday.Properties.MaxLength = 3;
            this.spinEdit_Expireday.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit_Expireday.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Expireday.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Expireday.TabIndex = 87;
            // 
            // labelControl_Expireday
            // 
            this.labelControl_Expireday.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Expireday.Appearance.Options.UseFont = true;
            this.labelControl_Expireday.Location = new System.Drawing.Point(501, 98);
            this.labelControl_Expireday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Expireday.Name = "labelControl_Expireday";
            this.labelControl_Expireday.Size = new System.Drawing.Size(92, 13);
            this.labelControl_Expireday.TabIndex = 86;
            this.labelControl_Expireday.Text = "مدت انقضاء ( روز )  :";
            // 
            // spinEdit_FewMasraf
            // 
            this.spinEdit_FewMasraf.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewMasraf.Enabled = false;
            this.spinEdit_FewMasraf.Location = new System.Drawing.Point(435, 70);
            this.spinEdit_FewMasraf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewMasraf.Name = "spinEdit_FewMasraf";
            this.spinEdit_FewMasraf.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewMasraf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewMasraf.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewMasraf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewMasraf.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewMasraf.Properties.MaxLength = 1;
            this.spinEdit_FewMasraf.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEdit_FewMasraf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewMasraf.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewMasraf.TabIndex = 85;
            // 
            // labelControl_FewMasraf
            // 
            this.labelControl_FewMasraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewMasraf.Appearance.Options.UseFont = true;
            this.labelControl_FewMasraf.Location = new System.Drawing.Point(501, 74);
            this.labelControl_FewMasraf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewMasraf.Name = "labelControl_FewMasraf";
            this.labelControl_FewMasraf.Size = new System.Drawing.Size(85, 13);
            this.labelControl_FewMasraf.TabIndex = 84;
            this.labelControl_FewMasraf.Text = "تعداد قابل مصرف :";
            // 
            // textEdit_DiscountGroupName
            // 
            this.textEdit_DiscountGroupName.EditValue = "";
            this.textEdit_DiscountGroupName.Enabled = false;
            this.textEdit_DiscountGroupName.Location = new System.Drawing.Point(110, 22);
            this.textEdit_DiscountGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DiscountGroupName.Name = "textEdit_DiscountGroupName";
            this.textEdit_DiscountGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DiscountGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DiscountGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DiscountGroupName.Properties.MaxLength = 150;
            this.textEdit_DiscountGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_DiscountGroupName.Size = new System.Drawing.Size(385, 20);
            this.textEdit_DiscountGroupName.TabIndex = 14;
            // 
            // labelControl_DiscountGroupName
            // 
            this.labelControl_DiscountGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DiscountGroupName.Appearance.Options.UseFont = true;
            this.labelControl_DiscountGroupName.Location = new System.Drawing.Point(501, 25);
            this.labelControl_DiscountGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DiscountGroupName.Name = "labelControl_DiscountGroupName";
            this.labelControl_DiscountGroupName.Size = new System.Drawing.Size(76, 13);
            this.labelControl_DiscountGroupName.TabIndex = 13;
            this.labelControl_DiscountGroupName.Text = "نام گروه تخفیف :";
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            // 
            // simpleButton_VerifiingUsedMobileNumber
            // 
            this.simpleButton_VerifiingUsedMobileNumber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_VerifiingUsedMobileNumber.ImageOptions.Image")));
            this.simpleButton_VerifiingUsedMobileNumber.Location = new System.Drawing.Point(153, 24);
            this.simpleButton_VerifiingUsedMobileNumber.Name = "simpleButton_VerifiingUsedMobileNumber";
            this.simpleButton_VerifiingUsedMobileNumber.Size = new System.Drawing.Size(161, 33);
            this.simpleButton_VerifiingUsedMobileNumber.TabIndex = 101;
            this.simpleButton_VerifiingUsedMobileNumber.Text = "بررسی شماره موبایل";
            this.simpleButton_VerifiingUsedMobileNumber.Click += new System.EventHandler(this.simpleButton_VerifiingUsedMobileNumber_Click);
            // 
            // groupControl_UsedMobileNumber
            // 
            this.groupControl_UsedMobileNumber.Controls.Add(this.simpleButton_VerifiingUsedMobileNumber);
            this.groupControl_UsedMobileNumber.Controls.Add(this.labelControl_UsedMobileNumber);
            this.groupControl_UsedMobileNumber.Controls.Add(this.textEdit_UsedMobileNumber);
            this.groupControl_UsedMobileNumber.Location = new System.Drawing.Point(12, 197);
            this.groupControl_UsedMobileNumber.Name = "groupControl_UsedMobileNumber";
            this.groupControl_UsedMobileNumber.Size = new System.Drawing.Size(622, 68);
            this.groupControl_UsedMobileNumber.TabIndex = 102;
            this.groupControl_UsedMobileNumber.Text = "دریافت شماره موبایل از مشتری";
            // 
            // simpleButton_DiscountCodeHistory
            // 
            this.simpleButton_DiscountCodeHistory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DiscountCodeHistory.ImageOptions.Image")));
            this.simpleButton_DiscountCodeHistory.Location = new System.Drawing.Point(12, 6);
            this.simpleButton_DiscountCodeHistory.Name = "simpleButton_DiscountCodeHistory";
            this.simpleButton_DiscountCodeHistory.Size = new System.Drawing.Size(161, 33);
            this.simpleButton_DiscountCodeHistory.TabIndex = 102;
            this.simpleButton_DiscountCodeHistory.Text = "تاریخچه مصرف کد تخفیف";
            this.simpleButton_DiscountCodeHistory.Click += new System.EventHandler(this.simpleButton_DiscountCodeHistory_Click);
            // 
            // DiscountCodeInInvoiceSForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 533);
            this.Controls.Add(this.simpleButton_DiscountCodeHistory);
            this.Controls.Add(this.groupControl_UsedMobileNumber);
            this.Controls.Add(this.groupControl_DiscountCodeSpec);
            this.Controls.Add(this.groupControl_Customer);
            this.Controls.Add(this.simpleButton_VerifyDiscountCode);
            this.Controls.Add(this.labelControl_DiscountCode);
            this.Controls.Add(this.textEdit_DiscountCode);
            this.Name = "DiscountCodeInInvoiceSForm";
            this.Text = "DiscountCodeInInvoiceSForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiscountCodeInInvoiceSForm_FormClosing);
            this.Load += new System.EventHandler(this.DiscountCodeInInvoiceSForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_DiscountCode, 0);
            this.Controls.SetChildIndex(this.labelControl_DiscountCode, 0);
            this.Controls.SetChildIndex(this.simpleButton_VerifyDiscountCode, 0);
            this.Controls.SetChildIndex(this.groupControl_Customer, 0);
            this.Controls.SetChildIndex(this.groupControl_DiscountCodeSpec, 0);
            this.Controls.SetChildIndex(this.groupControl_UsedMobileNumber, 0);
            this.Controls.SetChildIndex(this.simpleButton_DiscountCodeHistory, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MoarrefMobileNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UsedMobileNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasBirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Sex)).EndInit();
            this.groupControl_Sex.ResumeLayout(false);
            this.groupControl_Sex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SexCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Customer)).EndInit();
            this.groupControl_Customer.ResumeLayout(false);
            this.groupControl_Customer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDefinedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDefinedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstDefinedUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstDefinedByBranchSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DiscountCodeSpec)).EndInit();
            this.groupControl_DiscountCodeSpec.ResumeLayout(false);
            this.groupControl_DiscountCodeSpec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ValueDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountGroupDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DiscountByPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Expireday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMasraf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_UsedMobileNumber)).EndInit();
            this.groupControl_UsedMobileNumber.ResumeLayout(false);
            this.groupControl_UsedMobileNumber.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_DiscountCode;
        private DevExpress.XtraEditors.TextEdit textEdit_DiscountCode;
        private DevExpress.XtraEditors.LabelControl labelControl_MoarrefMobileNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_MoarrefMobileNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_UsedMobileNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_UsedMobileNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstName;
        private DevExpress.XtraEditors.TextEdit textEdit_FirstName;
        private DevExpress.XtraEditors.LabelControl labelControl_LastName;
        private DevExpress.XtraEditors.TextEdit textEdit_LastName;
        private DevExpress.XtraEditors.CheckEdit checkEdit_HasBirthDay;
        private DevExpress.XtraEditors.DateEdit dateEdit_BirthDay;
        private DevExpress.XtraEditors.LabelControl labelControl_BirthDay;
        private DevExpress.XtraEditors.GroupControl groupControl_Sex;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Sex;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SexCaption;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VerifyDiscountCode;
        private DevExpress.XtraEditors.GroupControl groupControl_Customer;
        private DevExpress.XtraEditors.GroupControl groupControl_DiscountCodeSpec;
        private DevExpress.XtraEditors.TextEdit textEdit_DiscountGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_DiscountGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_MaxTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_MaxTotalPrice;
        private DevExpress.XtraEditors.RadioGroup radioGroup_DiscountByPercent;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Expireday;
        private DevExpress.XtraEditors.LabelControl labelControl_Expireday;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewMasraf;
        private DevExpress.XtraEditors.LabelControl labelControl_FewMasraf;
        private DevExpress.XtraEditors.TextEdit textEdit_DiscountGroupDescription;
        private DevExpress.XtraEditors.LabelControl labelControl__DiscountGroupDescription;
        private DevExpress.XtraEditors.TextEdit textEdit_ValueDefault;
        private DevExpress.XtraEditors.TextEdit textEdit_PercentDefault;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.TextEdit textEdit_FirstDefinedUserName;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstDefinedUserName;
        private DevExpress.XtraEditors.TextEdit textEdit_FirstDefinedByBranchSerial;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstDefinedByBranchSerial;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VerifiingUsedMobileNumber;
        private DevExpress.XtraEditors.DateEdit dateEdit_FirstDefinedDate;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstDefinedDate;
        private DevExpress.XtraEditors.GroupControl groupControl_UsedMobileNumber;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DiscountCodeHistory;
    }
}
