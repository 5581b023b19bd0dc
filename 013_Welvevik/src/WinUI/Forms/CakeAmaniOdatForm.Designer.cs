namespace Welvevik.WinUI.Forms
{
    partial class CakeAmaniOdatForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CakeAmaniOdatForm));
            this.labelControl_SefareshBarcode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SefareshBarcode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SefareshList = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_SefareshDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SefareshDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl_Kharidar = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_TahvilAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TahvilAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SefareshDahandehTel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SefareshDahandehTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TahivilGirandehTel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TahivilGirandehTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TahivilGirandehName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TahivilGirandehName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SefareshDahandehName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SefareshDahandehName = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_Amani = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_AmaniProductName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AmaniTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AmaniTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AmaniFew = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AmaniFew = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AmaniComment = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AmaniPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AmaniComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Amani = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AmaniPrice = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Tasviyeh = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_Sandogh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Naghd = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Naghd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LandevanDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_LandevanDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SefareshCakeNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SefareshCakeNumber = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Kharidar)).BeginInit();
            this.groupControl_Kharidar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Amani)).BeginInit();
            this.groupControl_Amani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniFew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tasviyeh)).BeginInit();
            this.groupControl_Tasviyeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LandevanDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LandevanDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshCakeNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 317);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(657, 53);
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_SefareshBarcode
            // 
            this.labelControl_SefareshBarcode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SefareshBarcode.Appearance.Options.UseFont = true;
            this.labelControl_SefareshBarcode.Location = new System.Drawing.Point(576, 12);
            this.labelControl_SefareshBarcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshBarcode.Name = "labelControl_SefareshBarcode";
            this.labelControl_SefareshBarcode.Size = new System.Drawing.Size(68, 13);
            this.labelControl_SefareshBarcode.TabIndex = 206;
            this.labelControl_SefareshBarcode.Text = "بارکد سفارش :";
            // 
            // textEdit_SefareshBarcode
            // 
            this.textEdit_SefareshBarcode.Location = new System.Drawing.Point(369, 10);
            this.textEdit_SefareshBarcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshBarcode.Name = "textEdit_SefareshBarcode";
            this.textEdit_SefareshBarcode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SefareshBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SefareshBarcode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshBarcode.Size = new System.Drawing.Size(202, 20);
            this.textEdit_SefareshBarcode.TabIndex = 207;
            // 
            // simpleButton_SefareshList
            // 
            this.simpleButton_SefareshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SefareshList.Appearance.Options.UseFont = true;
            this.simpleButton_SefareshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SefareshList.ImageOptions.Image")));
            this.simpleButton_SefareshList.Location = new System.Drawing.Point(193, 3);
            this.simpleButton_SefareshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SefareshList.Name = "simpleButton_SefareshList";
            this.simpleButton_SefareshList.Size = new System.Drawing.Size(171, 31);
            this.simpleButton_SefareshList.TabIndex = 208;
            this.simpleButton_SefareshList.Text = "بازیابی سفارش از لیست";
            // 
            // labelControl_SefareshDate
            // 
            this.labelControl_SefareshDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SefareshDate.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDate.Location = new System.Drawing.Point(193, 241);
            this.labelControl_SefareshDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDate.Name = "labelControl_SefareshDate";
            this.labelControl_SefareshDate.Size = new System.Drawing.Size(68, 13);
            this.labelControl_SefareshDate.TabIndex = 209;
            this.labelControl_SefareshDate.Text = "تاریخ سفارش :";
            // 
            // dateEdit_SefareshDate
            // 
            this.dateEdit_SefareshDate.EditValue = null;
            this.dateEdit_SefareshDate.Location = new System.Drawing.Point(102, 239);
            this.dateEdit_SefareshDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SefareshDate.Name = "dateEdit_SefareshDate";
            this.dateEdit_SefareshDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_SefareshDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SefareshDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SefareshDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SefareshDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SefareshDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SefareshDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SefareshDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SefareshDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SefareshDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SefareshDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SefareshDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SefareshDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SefareshDate.Properties.ReadOnly = true;
            this.dateEdit_SefareshDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SefareshDate.TabIndex = 210;
            // 
            // groupControl_Kharidar
            // 
            this.groupControl_Kharidar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Kharidar.Appearance.Options.UseFont = true;
            this.groupControl_Kharidar.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Kharidar.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Kharidar.Controls.Add(this.labelControl_TahvilAddress);
            this.groupControl_Kharidar.Controls.Add(this.textEdit_TahvilAddress);
            this.groupControl_Kharidar.Controls.Add(this.labelControl_SefareshDahandehTel);
            this.groupControl_Kharidar.Controls.Add(this.textEdit_SefareshDahandehTel);
            this.groupControl_Kharidar.Controls.Add(this.labelControl_TahivilGirandehTel);
            this.groupControl_Kharidar.Controls.Add(this.textEdit_TahivilGirandehTel);
            this.groupControl_Kharidar.Controls.Add(this.labelControl_TahivilGirandehName);
            this.groupControl_Kharidar.Controls.Add(this.textEdit_TahivilGirandehName);
            this.groupControl_Kharidar.Controls.Add(this.labelControl_SefareshDahandehName);
            this.groupControl_Kharidar.Controls.Add(this.textEdit_SefareshDahandehName);
            this.groupControl_Kharidar.Location = new System.Drawing.Point(10, 39);
            this.groupControl_Kharidar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Kharidar.Name = "groupControl_Kharidar";
            this.groupControl_Kharidar.Size = new System.Drawing.Size(636, 96);
            this.groupControl_Kharidar.TabIndex = 211;
            this.groupControl_Kharidar.Text = "مشخصات خریدار";
            // 
            // labelControl_TahvilAddress
            // 
            this.labelControl_TahvilAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahvilAddress.Appearance.Options.UseFont = true;
            this.labelControl_TahvilAddress.Location = new System.Drawing.Point(475, 72);
            this.labelControl_TahvilAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilAddress.Name = "labelControl_TahvilAddress";
            this.labelControl_TahvilAddress.Size = new System.Drawing.Size(85, 13);
            this.labelControl_TahvilAddress.TabIndex = 51;
            this.labelControl_TahvilAddress.Text = "آدرس محل تحویل :";
            // 
            // textEdit_TahvilAddress
            // 
            this.textEdit_TahvilAddress.EditValue = "";
            this.textEdit_TahvilAddress.Location = new System.Drawing.Point(8, 69);
            this.textEdit_TahvilAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahvilAddress.Name = "textEdit_TahvilAddress";
            this.textEdit_TahvilAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TahvilAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahvilAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahvilAddress.Properties.MaxLength = 500;
            this.textEdit_TahvilAddress.Properties.ReadOnly = true;
            this.textEdit_TahvilAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_TahvilAddress.Size = new System.Drawing.Size(462, 20);
            this.textEdit_TahvilAddress.TabIndex = 52;
            // 
            // labelControl_SefareshDahandehTel
            // 
            this.labelControl_SefareshDahandehTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SefareshDahandehTel.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDahandehTel.Location = new System.Drawing.Point(476, 49);
            this.labelControl_SefareshDahandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDahandehTel.Name = "labelControl_SefareshDahandehTel";
            this.labelControl_SefareshDahandehTel.Size = new System.Drawing.Size(137, 13);
            this.labelControl_SefareshDahandehTel.TabIndex = 49;
            this.labelControl_SefareshDahandehTel.Text = "شماره تماس سفارش دهنده :";
            // 
            // textEdit_SefareshDahandehTel
            // 
            this.textEdit_SefareshDahandehTel.EditValue = "";
            this.textEdit_SefareshDahandehTel.Location = new System.Drawing.Point(315, 46);
            this.textEdit_SefareshDahandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshDahandehTel.Name = "textEdit_SefareshDahandehTel";
            this.textEdit_SefareshDahandehTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SefareshDahandehTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SefareshDahandehTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshDahandehTel.Properties.MaxLength = 20;
            this.textEdit_SefareshDahandehTel.Properties.ReadOnly = true;
            this.textEdit_SefareshDahandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SefareshDahandehTel.Size = new System.Drawing.Size(156, 20);
            this.textEdit_SefareshDahandehTel.TabIndex = 50;
            // 
            // labelControl_TahivilGirandehTel
            // 
            this.labelControl_TahivilGirandehTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahivilGirandehTel.Appearance.Options.UseFont = true;
            this.labelControl_TahivilGirandehTel.Location = new System.Drawing.Point(169, 49);
            this.labelControl_TahivilGirandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahivilGirandehTel.Name = "labelControl_TahivilGirandehTel";
            this.labelControl_TahivilGirandehTel.Size = new System.Drawing.Size(126, 13);
            this.labelControl_TahivilGirandehTel.TabIndex = 47;
            this.labelControl_TahivilGirandehTel.Text = "شماره تماس تحویل گیرنده :";
            // 
            // textEdit_TahivilGirandehTel
            // 
            this.textEdit_TahivilGirandehTel.EditValue = "";
            this.textEdit_TahivilGirandehTel.Location = new System.Drawing.Point(8, 46);
            this.textEdit_TahivilGirandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahivilGirandehTel.Name = "textEdit_TahivilGirandehTel";
            this.textEdit_TahivilGirandehTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TahivilGirandehTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahivilGirandehTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahivilGirandehTel.Properties.MaxLength = 20;
            this.textEdit_TahivilGirandehTel.Properties.ReadOnly = true;
            this.textEdit_TahivilGirandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TahivilGirandehTel.Size = new System.Drawing.Size(156, 20);
            this.textEdit_TahivilGirandehTel.TabIndex = 48;
            // 
            // labelControl_TahivilGirandehName
            // 
            this.labelControl_TahivilGirandehName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahivilGirandehName.Appearance.Options.UseFont = true;
            this.labelControl_TahivilGirandehName.Location = new System.Drawing.Point(169, 26);
            this.labelControl_TahivilGirandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahivilGirandehName.Name = "labelControl_TahivilGirandehName";
            this.labelControl_TahivilGirandehName.Size = new System.Drawing.Size(80, 13);
            this.labelControl_TahivilGirandehName.TabIndex = 45;
            this.labelControl_TahivilGirandehName.Text = "نام تحویل گیرنده :";
            // 
            // textEdit_TahivilGirandehName
            // 
            this.textEdit_TahivilGirandehName.EditValue = "";
            this.textEdit_TahivilGirandehName.Location = new System.Drawing.Point(8, 24);
            this.textEdit_TahivilGirandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahivilGirandehName.Name = "textEdit_TahivilGirandehName";
            this.textEdit_TahivilGirandehName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TahivilGirandehName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahivilGirandehName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahivilGirandehName.Properties.ReadOnly = true;
            this.textEdit_TahivilGirandehName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_TahivilGirandehName.Size = new System.Drawing.Size(156, 20);
            this.textEdit_TahivilGirandehName.TabIndex = 46;
            // 
            // labelControl_SefareshDahandehName
            // 
            this.labelControl_SefareshDahandehName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SefareshDahandehName.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDahandehName.Location = new System.Drawing.Point(475, 26);
            this.labelControl_SefareshDahandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDahandehName.Name = "labelControl_SefareshDahandehName";
            this.labelControl_SefareshDahandehName.Size = new System.Drawing.Size(91, 13);
            this.labelControl_SefareshDahandehName.TabIndex = 43;
            this.labelControl_SefareshDahandehName.Text = "نام سفارش دهنده :";
            // 
            // textEdit_SefareshDahandehName
            // 
            this.textEdit_SefareshDahandehName.EditValue = "";
            this.textEdit_SefareshDahandehName.Location = new System.Drawing.Point(314, 24);
            this.textEdit_SefareshDahandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshDahandehName.Name = "textEdit_SefareshDahandehName";
            this.textEdit_SefareshDahandehName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SefareshDahandehName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SefareshDahandehName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshDahandehName.Properties.MaxLength = 61;
            this.textEdit_SefareshDahandehName.Properties.ReadOnly = true;
            this.textEdit_SefareshDahandehName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SefareshDahandehName.Size = new System.Drawing.Size(156, 20);
            this.textEdit_SefareshDahandehName.TabIndex = 44;
            // 
            // groupControl_Amani
            // 
            this.groupControl_Amani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Amani.Appearance.Options.UseFont = true;
            this.groupControl_Amani.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Amani.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniProductName);
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniTotalPrice);
            this.groupControl_Amani.Controls.Add(this.labelControl_AmaniTotalPrice);
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniFew);
            this.groupControl_Amani.Controls.Add(this.labelControl_AmaniFew);
            this.groupControl_Amani.Controls.Add(this.labelControl_AmaniComment);
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniPrice);
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniComment);
            this.groupControl_Amani.Controls.Add(this.labelControl_Amani);
            this.groupControl_Amani.Controls.Add(this.labelControl_AmaniPrice);
            this.groupControl_Amani.Location = new System.Drawing.Point(10, 140);
            this.groupControl_Amani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Amani.Name = "groupControl_Amani";
            this.groupControl_Amani.Size = new System.Drawing.Size(636, 83);
            this.groupControl_Amani.TabIndex = 225;
            this.groupControl_Amani.Text = "مشخصات کالای امانی";
            // 
            // textEdit_AmaniProductName
            // 
            this.textEdit_AmaniProductName.EditValue = "";
            this.textEdit_AmaniProductName.Location = new System.Drawing.Point(284, 28);
            this.textEdit_AmaniProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AmaniProductName.Name = "textEdit_AmaniProductName";
            this.textEdit_AmaniProductName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AmaniProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AmaniProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AmaniProductName.Properties.MaxLength = 100;
            this.textEdit_AmaniProductName.Properties.ReadOnly = true;
            this.textEdit_AmaniProductName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AmaniProductName.Size = new System.Drawing.Size(261, 20);
            this.textEdit_AmaniProductName.TabIndex = 224;
            // 
            // textEdit_AmaniTotalPrice
            // 
            this.textEdit_AmaniTotalPrice.EditValue = "";
            this.textEdit_AmaniTotalPrice.Location = new System.Drawing.Point(64, 53);
            this.textEdit_AmaniTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AmaniTotalPrice.Name = "textEdit_AmaniTotalPrice";
            this.textEdit_AmaniTotalPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AmaniTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AmaniTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AmaniTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_AmaniTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AmaniTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_AmaniTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AmaniTotalPrice.Properties.MaxLength = 13;
            this.textEdit_AmaniTotalPrice.Properties.ReadOnly = true;
            this.textEdit_AmaniTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AmaniTotalPrice.Size = new System.Drawing.Size(113, 20);
            this.textEdit_AmaniTotalPrice.TabIndex = 223;
            // 
            // labelControl_AmaniTotalPrice
            // 
            this.labelControl_AmaniTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AmaniTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_AmaniTotalPrice.Location = new System.Drawing.Point(183, 55);
            this.labelControl_AmaniTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AmaniTotalPrice.Name = "labelControl_AmaniTotalPrice";
            this.labelControl_AmaniTotalPrice.Size = new System.Drawing.Size(78, 13);
            this.labelControl_AmaniTotalPrice.TabIndex = 222;
            this.labelControl_AmaniTotalPrice.Text = "جمع مبلغ ودیعه :";
            // 
            // textEdit_AmaniFew
            // 
            this.textEdit_AmaniFew.EditValue = "";
            this.textEdit_AmaniFew.Location = new System.Drawing.Point(482, 53);
            this.textEdit_AmaniFew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AmaniFew.Name = "textEdit_AmaniFew";
            this.textEdit_AmaniFew.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AmaniFew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AmaniFew.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AmaniFew.Properties.MaxLength = 10;
            this.textEdit_AmaniFew.Properties.ReadOnly = true;
            this.textEdit_AmaniFew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AmaniFew.Size = new System.Drawing.Size(63, 20);
            this.textEdit_AmaniFew.TabIndex = 219;
            // 
            // labelControl_AmaniFew
            // 
            this.labelControl_AmaniFew.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AmaniFew.Appearance.Options.UseFont = true;
            this.labelControl_AmaniFew.Location = new System.Drawing.Point(550, 55);
            this.labelControl_AmaniFew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AmaniFew.Name = "labelControl_AmaniFew";
            this.labelControl_AmaniFew.Size = new System.Drawing.Size(30, 13);
            this.labelControl_AmaniFew.TabIndex = 218;
            this.labelControl_AmaniFew.Text = "تعداد :";
            // 
            // labelControl_AmaniComment
            // 
            this.labelControl_AmaniComment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AmaniComment.Appearance.Options.UseFont = true;
            this.labelControl_AmaniComment.Location = new System.Drawing.Point(183, 30);
            this.labelControl_AmaniComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AmaniComment.Name = "labelControl_AmaniComment";
            this.labelControl_AmaniComment.Size = new System.Drawing.Size(53, 13);
            this.labelControl_AmaniComment.TabIndex = 53;
            this.labelControl_AmaniComment.Text = "مشخصات :";
            // 
            // textEdit_AmaniPrice
            // 
            this.textEdit_AmaniPrice.EditValue = "";
            this.textEdit_AmaniPrice.Location = new System.Drawing.Point(284, 53);
            this.textEdit_AmaniPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AmaniPrice.Name = "textEdit_AmaniPrice";
            this.textEdit_AmaniPrice.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_AmaniPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AmaniPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AmaniPrice.Properties.MaxLength = 13;
            this.textEdit_AmaniPrice.Properties.ReadOnly = true;
            this.textEdit_AmaniPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AmaniPrice.Size = new System.Drawing.Size(98, 20);
            this.textEdit_AmaniPrice.TabIndex = 221;
            // 
            // textEdit_AmaniComment
            // 
            this.textEdit_AmaniComment.EditValue = "";
            this.textEdit_AmaniComment.Location = new System.Drawing.Point(8, 28);
            this.textEdit_AmaniComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AmaniComment.Name = "textEdit_AmaniComment";
            this.textEdit_AmaniComment.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AmaniComment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AmaniComment.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AmaniComment.Properties.MaxLength = 100;
            this.textEdit_AmaniComment.Properties.ReadOnly = true;
            this.textEdit_AmaniComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AmaniComment.Size = new System.Drawing.Size(170, 20);
            this.textEdit_AmaniComment.TabIndex = 54;
            // 
            // labelControl_Amani
            // 
            this.labelControl_Amani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Amani.Appearance.Options.UseFont = true;
            this.labelControl_Amani.Location = new System.Drawing.Point(549, 30);
            this.labelControl_Amani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Amani.Name = "labelControl_Amani";
            this.labelControl_Amani.Size = new System.Drawing.Size(77, 13);
            this.labelControl_Amani.TabIndex = 218;
            this.labelControl_Amani.Text = "نام کالای امانی :";
            // 
            // labelControl_AmaniPrice
            // 
            this.labelControl_AmaniPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AmaniPrice.Appearance.Options.UseFont = true;
            this.labelControl_AmaniPrice.Location = new System.Drawing.Point(387, 55);
            this.labelControl_AmaniPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AmaniPrice.Name = "labelControl_AmaniPrice";
            this.labelControl_AmaniPrice.Size = new System.Drawing.Size(55, 13);
            this.labelControl_AmaniPrice.TabIndex = 220;
            this.labelControl_AmaniPrice.Text = "مبلغ ودیعه :";
            // 
            // groupControl_Tasviyeh
            // 
            this.groupControl_Tasviyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Tasviyeh.Appearance.Options.UseFont = true;
            this.groupControl_Tasviyeh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Tasviyeh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Tasviyeh.Controls.Add(this.lookUpEdit_Sandogh);
            this.groupControl_Tasviyeh.Controls.Add(this.labelControl_Naghd);
            this.groupControl_Tasviyeh.Controls.Add(this.textEdit_Naghd);
            this.groupControl_Tasviyeh.Location = new System.Drawing.Point(294, 233);
            this.groupControl_Tasviyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Tasviyeh.Name = "groupControl_Tasviyeh";
            this.groupControl_Tasviyeh.Size = new System.Drawing.Size(352, 67);
            this.groupControl_Tasviyeh.TabIndex = 226;
            this.groupControl_Tasviyeh.Text = "برگشت پول به مشتری";
            // 
            // lookUpEdit_Sandogh
            // 
            this.lookUpEdit_Sandogh.Location = new System.Drawing.Point(8, 32);
            this.lookUpEdit_Sandogh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sandogh.Name = "lookUpEdit_Sandogh";
            this.lookUpEdit_Sandogh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sandogh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sandogh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sandogh.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Sandogh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Sandogh.Properties.ReadOnly = true;
            this.lookUpEdit_Sandogh.Size = new System.Drawing.Size(179, 20);
            this.lookUpEdit_Sandogh.TabIndex = 226;
            this.lookUpEdit_Sandogh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sandogh_QueryPopUp);
            // 
            // labelControl_Naghd
            // 
            this.labelControl_Naghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Naghd.Appearance.Options.UseFont = true;
            this.labelControl_Naghd.Location = new System.Drawing.Point(311, 33);
            this.labelControl_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Naghd.Name = "labelControl_Naghd";
            this.labelControl_Naghd.Size = new System.Drawing.Size(22, 13);
            this.labelControl_Naghd.TabIndex = 223;
            this.labelControl_Naghd.Text = "نقد :";
            // 
            // textEdit_Naghd
            // 
            this.textEdit_Naghd.EditValue = "0";
            this.textEdit_Naghd.Location = new System.Drawing.Point(198, 32);
            this.textEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Naghd.Name = "textEdit_Naghd";
            this.textEdit_Naghd.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Naghd.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Naghd.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.Mask.BeepOnError = true;
            this.textEdit_Naghd.Properties.Mask.EditMask = "N0";
            this.textEdit_Naghd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Naghd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Naghd.Properties.MaxLength = 13;
            this.textEdit_Naghd.Properties.ReadOnly = true;
            this.textEdit_Naghd.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_Properties_KeyPress);
            this.textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Naghd.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Naghd.TabIndex = 222;
            // 
            // labelControl_LandevanDate
            // 
            this.labelControl_LandevanDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LandevanDate.Appearance.Options.UseFont = true;
            this.labelControl_LandevanDate.Location = new System.Drawing.Point(109, 12);
            this.labelControl_LandevanDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LandevanDate.Name = "labelControl_LandevanDate";
            this.labelControl_LandevanDate.Size = new System.Drawing.Size(61, 13);
            this.labelControl_LandevanDate.TabIndex = 227;
            this.labelControl_LandevanDate.Text = "تاریخ دریافت :";
            // 
            // dateEdit_LandevanDate
            // 
            this.dateEdit_LandevanDate.EditValue = null;
            this.dateEdit_LandevanDate.Location = new System.Drawing.Point(18, 10);
            this.dateEdit_LandevanDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_LandevanDate.Name = "dateEdit_LandevanDate";
            this.dateEdit_LandevanDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_LandevanDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_LandevanDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_LandevanDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_LandevanDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_LandevanDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_LandevanDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_LandevanDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_LandevanDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_LandevanDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_LandevanDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_LandevanDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_LandevanDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_LandevanDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_LandevanDate.TabIndex = 228;
            // 
            // labelControl_SefareshCakeNumber
            // 
            this.labelControl_SefareshCakeNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SefareshCakeNumber.Appearance.Options.UseFont = true;
            this.labelControl_SefareshCakeNumber.Location = new System.Drawing.Point(193, 264);
            this.labelControl_SefareshCakeNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshCakeNumber.Name = "labelControl_SefareshCakeNumber";
            this.labelControl_SefareshCakeNumber.Size = new System.Drawing.Size(77, 13);
            this.labelControl_SefareshCakeNumber.TabIndex = 226;
            this.labelControl_SefareshCakeNumber.Text = "شماره سفارش :";
            // 
            // textEdit_SefareshCakeNumber
            // 
            this.textEdit_SefareshCakeNumber.EditValue = "";
            this.textEdit_SefareshCakeNumber.Location = new System.Drawing.Point(102, 262);
            this.textEdit_SefareshCakeNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshCakeNumber.Name = "textEdit_SefareshCakeNumber";
            this.textEdit_SefareshCakeNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SefareshCakeNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SefareshCakeNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshCakeNumber.Properties.MaxLength = 100;
            this.textEdit_SefareshCakeNumber.Properties.ReadOnly = true;
            this.textEdit_SefareshCakeNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SefareshCakeNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SefareshCakeNumber.TabIndex = 227;
            // 
            // CakeAmaniOdatForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 370);
            this.Controls.Add(this.labelControl_SefareshCakeNumber);
            this.Controls.Add(this.labelControl_LandevanDate);
            this.Controls.Add(this.textEdit_SefareshCakeNumber);
            this.Controls.Add(this.dateEdit_LandevanDate);
            this.Controls.Add(this.groupControl_Tasviyeh);
            this.Controls.Add(this.groupControl_Amani);
            this.Controls.Add(this.groupControl_Kharidar);
            this.Controls.Add(this.labelControl_SefareshDate);
            this.Controls.Add(this.dateEdit_SefareshDate);
            this.Controls.Add(this.simpleButton_SefareshList);
            this.Controls.Add(this.textEdit_SefareshBarcode);
            this.Controls.Add(this.labelControl_SefareshBarcode);
            this.Name = "CakeAmaniOdatForm";
            this.Text = "CakeAmaniOdatForm";
            this.Load += new System.EventHandler(this.CakeAmaniOdatForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_SefareshBarcode, 0);
            this.Controls.SetChildIndex(this.textEdit_SefareshBarcode, 0);
            this.Controls.SetChildIndex(this.simpleButton_SefareshList, 0);
            this.Controls.SetChildIndex(this.dateEdit_SefareshDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SefareshDate, 0);
            this.Controls.SetChildIndex(this.groupControl_Kharidar, 0);
            this.Controls.SetChildIndex(this.groupControl_Amani, 0);
            this.Controls.SetChildIndex(this.groupControl_Tasviyeh, 0);
            this.Controls.SetChildIndex(this.dateEdit_LandevanDate, 0);
            this.Controls.SetChildIndex(this.textEdit_SefareshCakeNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_LandevanDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SefareshCakeNumber, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Kharidar)).EndInit();
            this.groupControl_Kharidar.ResumeLayout(false);
            this.groupControl_Kharidar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Amani)).EndInit();
            this.groupControl_Amani.ResumeLayout(false);
            this.groupControl_Amani.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniFew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tasviyeh)).EndInit();
            this.groupControl_Tasviyeh.ResumeLayout(false);
            this.groupControl_Tasviyeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sandogh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LandevanDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LandevanDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshCakeNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_SefareshBarcode;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshBarcode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SefareshList;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SefareshDate;
        private DevExpress.XtraEditors.GroupControl groupControl_Kharidar;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_TahvilAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshDahandehTel;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshDahandehTel;
        private DevExpress.XtraEditors.LabelControl labelControl_TahivilGirandehTel;
        private DevExpress.XtraEditors.TextEdit textEdit_TahivilGirandehTel;
        private DevExpress.XtraEditors.LabelControl labelControl_TahivilGirandehName;
        private DevExpress.XtraEditors.TextEdit textEdit_TahivilGirandehName;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshDahandehName;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshDahandehName;
        private DevExpress.XtraEditors.GroupControl groupControl_Amani;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniFew;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniFew;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniComment;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniComment;
        private DevExpress.XtraEditors.LabelControl labelControl_Amani;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniPrice;
        private DevExpress.XtraEditors.GroupControl groupControl_Tasviyeh;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniProductName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sandogh;
        private DevExpress.XtraEditors.LabelControl labelControl_Naghd;
        private DevExpress.XtraEditors.TextEdit textEdit_Naghd;
        private DevExpress.XtraEditors.LabelControl labelControl_LandevanDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_LandevanDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshCakeNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshCakeNumber;
    }
}
