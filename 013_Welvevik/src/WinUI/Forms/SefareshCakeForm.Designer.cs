namespace Welvevik.WinUI.Forms
{
    partial class SefareshCakeForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SefareshCakeForm));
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
            this.labelControl_MasoolSefareshOfCake = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MasoolSefareshOfCake = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Sefaresh = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Cake = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CakeMaghzType = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CakeKhamehType = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CakeSponchType = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CakeType = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Beyaneh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Beyaneh = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_HazinehTazeenat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_HazinehChap = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_HazinehChap = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HazinehTazeenat = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TextOnCake = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TextOnCake = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Price = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Price = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Few = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_TahvilType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Few = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TahvilType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_CakePictureTarhType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_CakePictureTarhType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CakeMaghzType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CakeMaghzType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_CakeSponchType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CakeSponchType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_CakeKhamehType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CakeKhamehType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_CakeType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CakeType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_AlbumCakeCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AlbumCakeCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Cake = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_Cake = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SefareshDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SefareshDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_TahvilDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_TahvilDate = new DevExpress.XtraEditors.DateEdit();
            this.timeEdit_TahvilTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_TahvilTime = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit_CakePicture = new DevExpress.XtraEditors.PictureEdit();
            this.checkEdit_Amani = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_Amani = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Amani = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_AmaniComment = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AmaniComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AmaniTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AmaniTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AmaniPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AmaniPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AmaniFew = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AmaniFew = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Comment = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Amani = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_Comment = new DevExpress.XtraEditors.MemoEdit();
            this.checkEdit_Print = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_FewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrint = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_sefareshCake = new Stimulsoft.Report.StiReport();
            this.sefareshCake_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SefareshCake_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش کیک", this.sefareshCake_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Kharidar)).BeginInit();
            this.groupControl_Kharidar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasoolSefareshOfCake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Sefaresh)).BeginInit();
            this.groupControl_Sefaresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Beyaneh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HazinehTazeenat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HazinehChap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TextOnCake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TahvilType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CakePictureTarhType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CakeMaghzType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CakeSponchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CakeKhamehType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CakeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AlbumCakeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Cake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahvilDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahvilDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_TahvilTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_CakePicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Amani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Amani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniFew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Amani)).BeginInit();
            this.groupControl_Amani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Comment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sefareshCake_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.spinEdit_FewPrint);
            this.panelControl_Bottom.Controls.Add(this.labelControl_FewPrint);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_Print);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 414);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(844, 56);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_Print, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.labelControl_FewPrint, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.spinEdit_FewPrint, 0);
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
            this.groupControl_Kharidar.Controls.Add(this.labelControl_MasoolSefareshOfCake);
            this.groupControl_Kharidar.Controls.Add(this.textEdit_MasoolSefareshOfCake);
            this.groupControl_Kharidar.Controls.Add(this.labelControl_Customer);
            this.groupControl_Kharidar.Controls.Add(this.lookUpEdit_Customer);
            this.groupControl_Kharidar.Controls.Add(this.simpleButton_Customer);
            this.groupControl_Kharidar.Location = new System.Drawing.Point(201, 10);
            this.groupControl_Kharidar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Kharidar.Name = "groupControl_Kharidar";
            this.groupControl_Kharidar.Size = new System.Drawing.Size(636, 119);
            this.groupControl_Kharidar.TabIndex = 2;
            this.groupControl_Kharidar.Text = "مشخصات خریدار";
            // 
            // labelControl_TahvilAddress
            // 
            this.labelControl_TahvilAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahvilAddress.Appearance.Options.UseFont = true;
            this.labelControl_TahvilAddress.Location = new System.Drawing.Point(475, 94);
            this.labelControl_TahvilAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilAddress.Name = "labelControl_TahvilAddress";
            this.labelControl_TahvilAddress.Size = new System.Drawing.Size(85, 13);
            this.labelControl_TahvilAddress.TabIndex = 51;
            this.labelControl_TahvilAddress.Text = "آدرس محل تحویل :";
            // 
            // textEdit_TahvilAddress
            // 
            this.textEdit_TahvilAddress.EditValue = "";
            this.textEdit_TahvilAddress.Location = new System.Drawing.Point(8, 92);
            this.textEdit_TahvilAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahvilAddress.Name = "textEdit_TahvilAddress";
            this.textEdit_TahvilAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TahvilAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahvilAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahvilAddress.Properties.MaxLength = 500;
            this.textEdit_TahvilAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_TahvilAddress.Size = new System.Drawing.Size(462, 20);
            this.textEdit_TahvilAddress.TabIndex = 52;
            // 
            // labelControl_SefareshDahandehTel
            // 
            this.labelControl_SefareshDahandehTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SefareshDahandehTel.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDahandehTel.Location = new System.Drawing.Point(475, 72);
            this.labelControl_SefareshDahandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDahandehTel.Name = "labelControl_SefareshDahandehTel";
            this.labelControl_SefareshDahandehTel.Size = new System.Drawing.Size(137, 13);
            this.labelControl_SefareshDahandehTel.TabIndex = 49;
            this.labelControl_SefareshDahandehTel.Text = "شماره تماس سفارش دهنده :";
            // 
            // textEdit_SefareshDahandehTel
            // 
            this.textEdit_SefareshDahandehTel.EditValue = "";
            this.textEdit_SefareshDahandehTel.Location = new System.Drawing.Point(314, 69);
            this.textEdit_SefareshDahandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshDahandehTel.Name = "textEdit_SefareshDahandehTel";
            this.textEdit_SefareshDahandehTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SefareshDahandehTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SefareshDahandehTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshDahandehTel.Properties.MaxLength = 20;
            this.textEdit_SefareshDahandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SefareshDahandehTel.Size = new System.Drawing.Size(156, 20);
            this.textEdit_SefareshDahandehTel.TabIndex = 50;
            // 
            // labelControl_TahivilGirandehTel
            // 
            this.labelControl_TahivilGirandehTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahivilGirandehTel.Appearance.Options.UseFont = true;
            this.labelControl_TahivilGirandehTel.Location = new System.Drawing.Point(169, 72);
            this.labelControl_TahivilGirandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahivilGirandehTel.Name = "labelControl_TahivilGirandehTel";
            this.labelControl_TahivilGirandehTel.Size = new System.Drawing.Size(126, 13);
            this.labelControl_TahivilGirandehTel.TabIndex = 47;
            this.labelControl_TahivilGirandehTel.Text = "شماره تماس تحویل گیرنده :";
            // 
            // textEdit_TahivilGirandehTel
            // 
            this.textEdit_TahivilGirandehTel.EditValue = "";
            this.textEdit_TahivilGirandehTel.Location = new System.Drawing.Point(8, 69);
            this.textEdit_TahivilGirandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahivilGirandehTel.Name = "textEdit_TahivilGirandehTel";
            this.textEdit_TahivilGirandehTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TahivilGirandehTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahivilGirandehTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahivilGirandehTel.Properties.MaxLength = 20;
            this.textEdit_TahivilGirandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TahivilGirandehTel.Size = new System.Drawing.Size(156, 20);
            this.textEdit_TahivilGirandehTel.TabIndex = 48;
            // 
            // labelControl_TahivilGirandehName
            // 
            this.labelControl_TahivilGirandehName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahivilGirandehName.Appearance.Options.UseFont = true;
            this.labelControl_TahivilGirandehName.Location = new System.Drawing.Point(169, 49);
            this.labelControl_TahivilGirandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahivilGirandehName.Name = "labelControl_TahivilGirandehName";
            this.labelControl_TahivilGirandehName.Size = new System.Drawing.Size(80, 13);
            this.labelControl_TahivilGirandehName.TabIndex = 45;
            this.labelControl_TahivilGirandehName.Text = "نام تحویل گیرنده :";
            // 
            // textEdit_TahivilGirandehName
            // 
            this.textEdit_TahivilGirandehName.EditValue = "";
            this.textEdit_TahivilGirandehName.Location = new System.Drawing.Point(8, 46);
            this.textEdit_TahivilGirandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahivilGirandehName.Name = "textEdit_TahivilGirandehName";
            this.textEdit_TahivilGirandehName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TahivilGirandehName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahivilGirandehName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahivilGirandehName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_TahivilGirandehName.Size = new System.Drawing.Size(156, 20);
            this.textEdit_TahivilGirandehName.TabIndex = 46;
            // 
            // labelControl_SefareshDahandehName
            // 
            this.labelControl_SefareshDahandehName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SefareshDahandehName.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDahandehName.Location = new System.Drawing.Point(475, 49);
            this.labelControl_SefareshDahandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDahandehName.Name = "labelControl_SefareshDahandehName";
            this.labelControl_SefareshDahandehName.Size = new System.Drawing.Size(91, 13);
            this.labelControl_SefareshDahandehName.TabIndex = 43;
            this.labelControl_SefareshDahandehName.Text = "نام سفارش دهنده :";
            // 
            // textEdit_SefareshDahandehName
            // 
            this.textEdit_SefareshDahandehName.EditValue = "";
            this.textEdit_SefareshDahandehName.Location = new System.Drawing.Point(314, 46);
            this.textEdit_SefareshDahandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshDahandehName.Name = "textEdit_SefareshDahandehName";
            this.textEdit_SefareshDahandehName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SefareshDahandehName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SefareshDahandehName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshDahandehName.Properties.MaxLength = 61;
            this.textEdit_SefareshDahandehName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SefareshDahandehName.Size = new System.Drawing.Size(156, 20);
            this.textEdit_SefareshDahandehName.TabIndex = 44;
            // 
            // labelControl_MasoolSefareshOfCake
            // 
            this.labelControl_MasoolSefareshOfCake.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MasoolSefareshOfCake.Appearance.Options.UseFont = true;
            this.labelControl_MasoolSefareshOfCake.Location = new System.Drawing.Point(169, 26);
            this.labelControl_MasoolSefareshOfCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MasoolSefareshOfCake.Name = "labelControl_MasoolSefareshOfCake";
            this.labelControl_MasoolSefareshOfCake.Size = new System.Drawing.Size(104, 13);
            this.labelControl_MasoolSefareshOfCake.TabIndex = 41;
            this.labelControl_MasoolSefareshOfCake.Text = "مسئول سفارش کیک :";
            // 
            // textEdit_MasoolSefareshOfCake
            // 
            this.textEdit_MasoolSefareshOfCake.EditValue = "";
            this.textEdit_MasoolSefareshOfCake.Location = new System.Drawing.Point(8, 24);
            this.textEdit_MasoolSefareshOfCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MasoolSefareshOfCake.Name = "textEdit_MasoolSefareshOfCake";
            this.textEdit_MasoolSefareshOfCake.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MasoolSefareshOfCake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MasoolSefareshOfCake.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MasoolSefareshOfCake.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_MasoolSefareshOfCake.Size = new System.Drawing.Size(156, 20);
            this.textEdit_MasoolSefareshOfCake.TabIndex = 42;
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(475, 26);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(63, 13);
            this.labelControl_Customer.TabIndex = 38;
            this.labelControl_Customer.Text = "طرف حساب :";
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(314, 24);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(156, 20);
            this.lookUpEdit_Customer.TabIndex = 39;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            this.lookUpEdit_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Customer_KeyPress);
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(283, 24);
            this.simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Customer.TabIndex = 40;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // groupControl_Sefaresh
            // 
            this.groupControl_Sefaresh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Sefaresh.Appearance.Options.UseFont = true;
            this.groupControl_Sefaresh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Sefaresh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Sefaresh.Controls.Add(this.simpleButton_Cake);
            this.groupControl_Sefaresh.Controls.Add(this.simpleButton_CakeMaghzType);
            this.groupControl_Sefaresh.Controls.Add(this.simpleButton_CakeKhamehType);
            this.groupControl_Sefaresh.Controls.Add(this.simpleButton_CakeSponchType);
            this.groupControl_Sefaresh.Controls.Add(this.simpleButton_CakeType);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_Beyaneh);
            this.groupControl_Sefaresh.Controls.Add(this.textEdit_Beyaneh);
            this.groupControl_Sefaresh.Controls.Add(this.comboBoxEdit_HazinehTazeenat);
            this.groupControl_Sefaresh.Controls.Add(this.comboBoxEdit_HazinehChap);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_HazinehChap);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_HazinehTazeenat);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_TextOnCake);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_TotalPrice);
            this.groupControl_Sefaresh.Controls.Add(this.textEdit_TextOnCake);
            this.groupControl_Sefaresh.Controls.Add(this.textEdit_TotalPrice);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_Price);
            this.groupControl_Sefaresh.Controls.Add(this.textEdit_Price);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_Few);
            this.groupControl_Sefaresh.Controls.Add(this.comboBoxEdit_TahvilType);
            this.groupControl_Sefaresh.Controls.Add(this.textEdit_Few);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_TahvilType);
            this.groupControl_Sefaresh.Controls.Add(this.comboBoxEdit_CakePictureTarhType);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_CakePictureTarhType);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_CakeMaghzType);
            this.groupControl_Sefaresh.Controls.Add(this.lookUpEdit_CakeMaghzType);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_CakeSponchType);
            this.groupControl_Sefaresh.Controls.Add(this.lookUpEdit_CakeSponchType);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_CakeKhamehType);
            this.groupControl_Sefaresh.Controls.Add(this.lookUpEdit_CakeKhamehType);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_CakeType);
            this.groupControl_Sefaresh.Controls.Add(this.lookUpEdit_CakeType);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_AlbumCakeCode);
            this.groupControl_Sefaresh.Controls.Add(this.textEdit_AlbumCakeCode);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_ProductCode);
            this.groupControl_Sefaresh.Controls.Add(this.labelControl_Cake);
            this.groupControl_Sefaresh.Controls.Add(this.textEdit_ProductCode);
            this.groupControl_Sefaresh.Controls.Add(this.lookUpEdit_Cake);
            this.groupControl_Sefaresh.Location = new System.Drawing.Point(201, 133);
            this.groupControl_Sefaresh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Sefaresh.Name = "groupControl_Sefaresh";
            this.groupControl_Sefaresh.Size = new System.Drawing.Size(636, 162);
            this.groupControl_Sefaresh.TabIndex = 3;
            this.groupControl_Sefaresh.Text = "مشخصات سفارش";
            // 
            // simpleButton_Cake
            // 
            this.simpleButton_Cake.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Cake.Appearance.Options.UseFont = true;
            this.simpleButton_Cake.Location = new System.Drawing.Point(366, 24);
            this.simpleButton_Cake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Cake.Name = "simpleButton_Cake";
            this.simpleButton_Cake.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Cake.TabIndex = 224;
            this.simpleButton_Cake.Text = "...";
            this.simpleButton_Cake.Click += new System.EventHandler(this.simpleButton_Cake_Click);
            // 
            // simpleButton_CakeMaghzType
            // 
            this.simpleButton_CakeMaghzType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CakeMaghzType.Appearance.Options.UseFont = true;
            this.simpleButton_CakeMaghzType.Location = new System.Drawing.Point(181, 69);
            this.simpleButton_CakeMaghzType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CakeMaghzType.Name = "simpleButton_CakeMaghzType";
            this.simpleButton_CakeMaghzType.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CakeMaghzType.TabIndex = 223;
            this.simpleButton_CakeMaghzType.Text = "...";
            this.simpleButton_CakeMaghzType.Click += new System.EventHandler(this.simpleButton_CakeMaghzType_Click);
            // 
            // simpleButton_CakeKhamehType
            // 
            this.simpleButton_CakeKhamehType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CakeKhamehType.Appearance.Options.UseFont = true;
            this.simpleButton_CakeKhamehType.Location = new System.Drawing.Point(181, 46);
            this.simpleButton_CakeKhamehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CakeKhamehType.Name = "simpleButton_CakeKhamehType";
            this.simpleButton_CakeKhamehType.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CakeKhamehType.TabIndex = 222;
            this.simpleButton_CakeKhamehType.Text = "...";
            this.simpleButton_CakeKhamehType.Click += new System.EventHandler(this.simpleButton_CakeKhamehType_Click);
            // 
            // simpleButton_CakeSponchType
            // 
            this.simpleButton_CakeSponchType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CakeSponchType.Appearance.Options.UseFont = true;
            this.simpleButton_CakeSponchType.Location = new System.Drawing.Point(399, 69);
            this.simpleButton_CakeSponchType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CakeSponchType.Name = "simpleButton_CakeSponchType";
            this.simpleButton_CakeSponchType.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CakeSponchType.TabIndex = 221;
            this.simpleButton_CakeSponchType.Text = "...";
            this.simpleButton_CakeSponchType.Click += new System.EventHandler(this.simpleButton_CakeSponchType_Click);
            // 
            // simpleButton_CakeType
            // 
            this.simpleButton_CakeType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CakeType.Appearance.Options.UseFont = true;
            this.simpleButton_CakeType.Location = new System.Drawing.Point(399, 46);
            this.simpleButton_CakeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CakeType.Name = "simpleButton_CakeType";
            this.simpleButton_CakeType.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CakeType.TabIndex = 53;
            this.simpleButton_CakeType.Text = "...";
            this.simpleButton_CakeType.Click += new System.EventHandler(this.simpleButton_CakeType_Click);
            // 
            // labelControl_Beyaneh
            // 
            this.labelControl_Beyaneh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Beyaneh.Appearance.Options.UseFont = true;
            this.labelControl_Beyaneh.Location = new System.Drawing.Point(99, 118);
            this.labelControl_Beyaneh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Beyaneh.Name = "labelControl_Beyaneh";
            this.labelControl_Beyaneh.Size = new System.Drawing.Size(72, 13);
            this.labelControl_Beyaneh.TabIndex = 219;
            this.labelControl_Beyaneh.Text = "پیش پرداخت :";
            // 
            // textEdit_Beyaneh
            // 
            this.textEdit_Beyaneh.EditValue = "";
            this.textEdit_Beyaneh.Location = new System.Drawing.Point(8, 115);
            this.textEdit_Beyaneh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Beyaneh.Name = "textEdit_Beyaneh";
            this.textEdit_Beyaneh.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Beyaneh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Beyaneh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Beyaneh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Beyaneh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Beyaneh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Beyaneh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Beyaneh.Properties.Mask.EditMask = "N0";
            this.textEdit_Beyaneh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Beyaneh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Beyaneh.Properties.MaxLength = 13;
            this.textEdit_Beyaneh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Beyaneh.Size = new System.Drawing.Size(87, 20);
            this.textEdit_Beyaneh.TabIndex = 220;
            this.textEdit_Beyaneh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Beyaneh_KeyPress);
            // 
            // comboBoxEdit_HazinehTazeenat
            // 
            this.comboBoxEdit_HazinehTazeenat.Location = new System.Drawing.Point(181, 138);
            this.comboBoxEdit_HazinehTazeenat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_HazinehTazeenat.Name = "comboBoxEdit_HazinehTazeenat";
            this.comboBoxEdit_HazinehTazeenat.Wellenia_ActivePlusMultiKeys = true;
            this.comboBoxEdit_HazinehTazeenat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HazinehTazeenat.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_HazinehTazeenat.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HazinehTazeenat.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_HazinehTazeenat.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HazinehTazeenat.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit_HazinehTazeenat.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HazinehTazeenat.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.comboBoxEdit_HazinehTazeenat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_HazinehTazeenat.Properties.DropDownItemHeight = 24;
            this.comboBoxEdit_HazinehTazeenat.Properties.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.comboBoxEdit_HazinehTazeenat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_HazinehTazeenat.Size = new System.Drawing.Size(97, 20);
            this.comboBoxEdit_HazinehTazeenat.TabIndex = 218;
            // 
            // comboBoxEdit_HazinehChap
            // 
            this.comboBoxEdit_HazinehChap.Location = new System.Drawing.Point(434, 138);
            this.comboBoxEdit_HazinehChap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_HazinehChap.Name = "comboBoxEdit_HazinehChap";
            this.comboBoxEdit_HazinehChap.Wellenia_ActivePlusMultiKeys = true;
            this.comboBoxEdit_HazinehChap.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HazinehChap.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_HazinehChap.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HazinehChap.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_HazinehChap.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HazinehChap.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit_HazinehChap.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_HazinehChap.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.comboBoxEdit_HazinehChap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_HazinehChap.Properties.DropDownItemHeight = 24;
            this.comboBoxEdit_HazinehChap.Properties.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.comboBoxEdit_HazinehChap.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_HazinehChap.Size = new System.Drawing.Size(97, 20);
            this.comboBoxEdit_HazinehChap.TabIndex = 217;
            // 
            // labelControl_HazinehChap
            // 
            this.labelControl_HazinehChap.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HazinehChap.Appearance.Options.UseFont = true;
            this.labelControl_HazinehChap.Location = new System.Drawing.Point(536, 141);
            this.labelControl_HazinehChap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HazinehChap.Name = "labelControl_HazinehChap";
            this.labelControl_HazinehChap.Size = new System.Drawing.Size(55, 13);
            this.labelControl_HazinehChap.TabIndex = 216;
            this.labelControl_HazinehChap.Text = "هزینه چاپ :";
            // 
            // labelControl_HazinehTazeenat
            // 
            this.labelControl_HazinehTazeenat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HazinehTazeenat.Appearance.Options.UseFont = true;
            this.labelControl_HazinehTazeenat.Location = new System.Drawing.Point(283, 141);
            this.labelControl_HazinehTazeenat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HazinehTazeenat.Name = "labelControl_HazinehTazeenat";
            this.labelControl_HazinehTazeenat.Size = new System.Drawing.Size(98, 13);
            this.labelControl_HazinehTazeenat.TabIndex = 214;
            this.labelControl_HazinehTazeenat.Text = "هزینه تزئینات جانبی :";
            // 
            // labelControl_TextOnCake
            // 
            this.labelControl_TextOnCake.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TextOnCake.Appearance.Options.UseFont = true;
            this.labelControl_TextOnCake.Location = new System.Drawing.Point(535, 118);
            this.labelControl_TextOnCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TextOnCake.Name = "labelControl_TextOnCake";
            this.labelControl_TextOnCake.Size = new System.Drawing.Size(70, 13);
            this.labelControl_TextOnCake.TabIndex = 53;
            this.labelControl_TextOnCake.Text = "متن روی کیک :";
            // 
            // labelControl_TotalPrice
            // 
            this.labelControl_TotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_TotalPrice.Location = new System.Drawing.Point(99, 95);
            this.labelControl_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TotalPrice.Name = "labelControl_TotalPrice";
            this.labelControl_TotalPrice.Size = new System.Drawing.Size(93, 13);
            this.labelControl_TotalPrice.TabIndex = 212;
            this.labelControl_TotalPrice.Text = "حدود مبلغ سفارش :";
            // 
            // textEdit_TextOnCake
            // 
            this.textEdit_TextOnCake.EditValue = "";
            this.textEdit_TextOnCake.Location = new System.Drawing.Point(181, 115);
            this.textEdit_TextOnCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TextOnCake.Name = "textEdit_TextOnCake";
            this.textEdit_TextOnCake.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TextOnCake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TextOnCake.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TextOnCake.Properties.MaxLength = 100;
            this.textEdit_TextOnCake.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_TextOnCake.Size = new System.Drawing.Size(349, 20);
            this.textEdit_TextOnCake.TabIndex = 54;
            // 
            // textEdit_TotalPrice
            // 
            this.textEdit_TotalPrice.EditValue = "";
            this.textEdit_TotalPrice.Location = new System.Drawing.Point(8, 93);
            this.textEdit_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.textEdit_TotalPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.MaxLength = 13;
            this.textEdit_TotalPrice.Properties.ReadOnly = true;
            this.textEdit_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalPrice.Size = new System.Drawing.Size(87, 20);
            this.textEdit_TotalPrice.TabIndex = 213;
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price.Appearance.Options.UseFont = true;
            this.labelControl_Price.Location = new System.Drawing.Point(315, 95);
            this.labelControl_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Size = new System.Drawing.Size(110, 13);
            this.labelControl_Price.TabIndex = 210;
            this.labelControl_Price.Text = "هزینه سفارش هر کیلو :";
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "";
            this.textEdit_Price.Location = new System.Drawing.Point(215, 93);
            this.textEdit_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Price.Name = "textEdit_Price";
            this.textEdit_Price.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Price.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.Mask.EditMask = "N0";
            this.textEdit_Price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Price.Properties.MaxLength = 13;
            this.textEdit_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price.Size = new System.Drawing.Size(97, 20);
            this.textEdit_Price.TabIndex = 211;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            this.textEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_KeyPress);
            // 
            // labelControl_Few
            // 
            this.labelControl_Few.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Few.Appearance.Options.UseFont = true;
            this.labelControl_Few.Location = new System.Drawing.Point(501, 95);
            this.labelControl_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Few.Name = "labelControl_Few";
            this.labelControl_Few.Size = new System.Drawing.Size(122, 13);
            this.labelControl_Few.TabIndex = 53;
            this.labelControl_Few.Text = "حدود وزن سفارش به کیلو :";
            // 
            // comboBoxEdit_TahvilType
            // 
            this.comboBoxEdit_TahvilType.Location = new System.Drawing.Point(8, 69);
            this.comboBoxEdit_TahvilType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_TahvilType.Name = "comboBoxEdit_TahvilType";
            this.comboBoxEdit_TahvilType.Wellenia_ActivePlusMultiKeys = true;
            this.comboBoxEdit_TahvilType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_TahvilType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_TahvilType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_TahvilType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_TahvilType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_TahvilType.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit_TahvilType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_TahvilType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.comboBoxEdit_TahvilType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_TahvilType.Properties.DropDownItemHeight = 24;
            this.comboBoxEdit_TahvilType.Properties.Items.AddRange(new object[] {
            "حضوری",
            "راننده"});
            this.comboBoxEdit_TahvilType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_TahvilType.Size = new System.Drawing.Size(87, 20);
            this.comboBoxEdit_TahvilType.TabIndex = 209;
            // 
            // textEdit_Few
            // 
            this.textEdit_Few.EditValue = "";
            this.textEdit_Few.Location = new System.Drawing.Point(433, 93);
            this.textEdit_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Few.Name = "textEdit_Few";
            this.textEdit_Few.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Few.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Few.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Few.Properties.MaxLength = 10;
            this.textEdit_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Few.Size = new System.Drawing.Size(63, 20);
            this.textEdit_Few.TabIndex = 54;
            this.textEdit_Few.EditValueChanged += new System.EventHandler(this.textEdit_Few_EditValueChanged);
            this.textEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Few_KeyPress);
            // 
            // labelControl_TahvilType
            // 
            this.labelControl_TahvilType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahvilType.Appearance.Options.UseFont = true;
            this.labelControl_TahvilType.Location = new System.Drawing.Point(99, 72);
            this.labelControl_TahvilType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilType.Name = "labelControl_TahvilType";
            this.labelControl_TahvilType.Size = new System.Drawing.Size(58, 13);
            this.labelControl_TahvilType.TabIndex = 208;
            this.labelControl_TahvilType.Text = "روش تحویل :";
            // 
            // comboBoxEdit_CakePictureTarhType
            // 
            this.comboBoxEdit_CakePictureTarhType.Location = new System.Drawing.Point(8, 46);
            this.comboBoxEdit_CakePictureTarhType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_CakePictureTarhType.Name = "comboBoxEdit_CakePictureTarhType";
            this.comboBoxEdit_CakePictureTarhType.Wellenia_ActivePlusMultiKeys = true;
            this.comboBoxEdit_CakePictureTarhType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CakePictureTarhType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_CakePictureTarhType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CakePictureTarhType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_CakePictureTarhType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CakePictureTarhType.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit_CakePictureTarhType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CakePictureTarhType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.comboBoxEdit_CakePictureTarhType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CakePictureTarhType.Properties.DropDownItemHeight = 24;
            this.comboBoxEdit_CakePictureTarhType.Properties.Items.AddRange(new object[] {
            "آرشیوی",
            "فایل مشتری"});
            this.comboBoxEdit_CakePictureTarhType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_CakePictureTarhType.Size = new System.Drawing.Size(87, 20);
            this.comboBoxEdit_CakePictureTarhType.TabIndex = 207;
            this.comboBoxEdit_CakePictureTarhType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_CakePictureTarhType_SelectedIndexChanged);
            // 
            // labelControl_CakePictureTarhType
            // 
            this.labelControl_CakePictureTarhType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CakePictureTarhType.Appearance.Options.UseFont = true;
            this.labelControl_CakePictureTarhType.Location = new System.Drawing.Point(99, 49);
            this.labelControl_CakePictureTarhType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CakePictureTarhType.Name = "labelControl_CakePictureTarhType";
            this.labelControl_CakePictureTarhType.Size = new System.Drawing.Size(68, 13);
            this.labelControl_CakePictureTarhType.TabIndex = 206;
            this.labelControl_CakePictureTarhType.Text = "انتخاب طرح از :";
            // 
            // labelControl_CakeMaghzType
            // 
            this.labelControl_CakeMaghzType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CakeMaghzType.Appearance.Options.UseFont = true;
            this.labelControl_CakeMaghzType.Location = new System.Drawing.Point(315, 72);
            this.labelControl_CakeMaghzType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CakeMaghzType.Name = "labelControl_CakeMaghzType";
            this.labelControl_CakeMaghzType.Size = new System.Drawing.Size(72, 13);
            this.labelControl_CakeMaghzType.TabIndex = 63;
            this.labelControl_CakeMaghzType.Text = "نوع مغز / میوه :";
            // 
            // lookUpEdit_CakeMaghzType
            // 
            this.lookUpEdit_CakeMaghzType.Location = new System.Drawing.Point(215, 69);
            this.lookUpEdit_CakeMaghzType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CakeMaghzType.Name = "lookUpEdit_CakeMaghzType";
            this.lookUpEdit_CakeMaghzType.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CakeMaghzType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CakeMaghzType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CakeMaghzType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CakeMaghzType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CakeMaghzType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CakeMaghzType.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_CakeMaghzType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_CakeMaghzType.Size = new System.Drawing.Size(97, 20);
            this.lookUpEdit_CakeMaghzType.TabIndex = 64;
            this.lookUpEdit_CakeMaghzType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CakeMaghzType_QueryPopUp);
            this.lookUpEdit_CakeMaghzType.EditValueChanged += new System.EventHandler(this.lookUpEdit_CakeMaghzType_EditValueChanged);
            this.lookUpEdit_CakeMaghzType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_CakeMaghzType_KeyPress);
            // 
            // labelControl_CakeSponchType
            // 
            this.labelControl_CakeSponchType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CakeSponchType.Appearance.Options.UseFont = true;
            this.labelControl_CakeSponchType.Location = new System.Drawing.Point(535, 72);
            this.labelControl_CakeSponchType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CakeSponchType.Name = "labelControl_CakeSponchType";
            this.labelControl_CakeSponchType.Size = new System.Drawing.Size(59, 13);
            this.labelControl_CakeSponchType.TabIndex = 61;
            this.labelControl_CakeSponchType.Text = "نوع اسپونچ :";
            // 
            // lookUpEdit_CakeSponchType
            // 
            this.lookUpEdit_CakeSponchType.Location = new System.Drawing.Point(433, 69);
            this.lookUpEdit_CakeSponchType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CakeSponchType.Name = "lookUpEdit_CakeSponchType";
            this.lookUpEdit_CakeSponchType.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CakeSponchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CakeSponchType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CakeSponchType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CakeSponchType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CakeSponchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CakeSponchType.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_CakeSponchType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_CakeSponchType.Size = new System.Drawing.Size(97, 20);
            this.lookUpEdit_CakeSponchType.TabIndex = 62;
            this.lookUpEdit_CakeSponchType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CakeSponchType_QueryPopUp);
            this.lookUpEdit_CakeSponchType.EditValueChanged += new System.EventHandler(this.lookUpEdit_CakeSponchType_EditValueChanged);
            this.lookUpEdit_CakeSponchType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_CakeSponchType_KeyPress);
            // 
            // labelControl_CakeKhamehType
            // 
            this.labelControl_CakeKhamehType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CakeKhamehType.Appearance.Options.UseFont = true;
            this.labelControl_CakeKhamehType.Location = new System.Drawing.Point(315, 49);
            this.labelControl_CakeKhamehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CakeKhamehType.Name = "labelControl_CakeKhamehType";
            this.labelControl_CakeKhamehType.Size = new System.Drawing.Size(47, 13);
            this.labelControl_CakeKhamehType.TabIndex = 59;
            this.labelControl_CakeKhamehType.Text = "نوع خامه :";
            // 
            // lookUpEdit_CakeKhamehType
            // 
            this.lookUpEdit_CakeKhamehType.Location = new System.Drawing.Point(215, 46);
            this.lookUpEdit_CakeKhamehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CakeKhamehType.Name = "lookUpEdit_CakeKhamehType";
            this.lookUpEdit_CakeKhamehType.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CakeKhamehType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CakeKhamehType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CakeKhamehType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CakeKhamehType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CakeKhamehType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CakeKhamehType.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_CakeKhamehType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_CakeKhamehType.Size = new System.Drawing.Size(97, 20);
            this.lookUpEdit_CakeKhamehType.TabIndex = 60;
            this.lookUpEdit_CakeKhamehType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CakeKhamehType_QueryPopUp);
            this.lookUpEdit_CakeKhamehType.EditValueChanged += new System.EventHandler(this.lookUpEdit_CakeKhamehType_EditValueChanged);
            this.lookUpEdit_CakeKhamehType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_CakeKhamehType_KeyPress);
            // 
            // labelControl_CakeType
            // 
            this.labelControl_CakeType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CakeType.Appearance.Options.UseFont = true;
            this.labelControl_CakeType.Location = new System.Drawing.Point(535, 49);
            this.labelControl_CakeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CakeType.Name = "labelControl_CakeType";
            this.labelControl_CakeType.Size = new System.Drawing.Size(45, 13);
            this.labelControl_CakeType.TabIndex = 57;
            this.labelControl_CakeType.Text = "نوع کیک :";
            // 
            // lookUpEdit_CakeType
            // 
            this.lookUpEdit_CakeType.Location = new System.Drawing.Point(433, 46);
            this.lookUpEdit_CakeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CakeType.Name = "lookUpEdit_CakeType";
            this.lookUpEdit_CakeType.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CakeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CakeType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CakeType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CakeType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CakeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CakeType.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_CakeType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_CakeType.Size = new System.Drawing.Size(97, 20);
            this.lookUpEdit_CakeType.TabIndex = 58;
            this.lookUpEdit_CakeType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CakeType_QueryPopUp);
            this.lookUpEdit_CakeType.EditValueChanged += new System.EventHandler(this.lookUpEdit_CakeType_EditValueChanged);
            this.lookUpEdit_CakeType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_CakeType_KeyPress);
            // 
            // labelControl_AlbumCakeCode
            // 
            this.labelControl_AlbumCakeCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AlbumCakeCode.Appearance.Options.UseFont = true;
            this.labelControl_AlbumCakeCode.Location = new System.Drawing.Point(99, 26);
            this.labelControl_AlbumCakeCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AlbumCakeCode.Name = "labelControl_AlbumCakeCode";
            this.labelControl_AlbumCakeCode.Size = new System.Drawing.Size(76, 13);
            this.labelControl_AlbumCakeCode.TabIndex = 55;
            this.labelControl_AlbumCakeCode.Text = "کد کیک از آلبوم :";
            // 
            // textEdit_AlbumCakeCode
            // 
            this.textEdit_AlbumCakeCode.EditValue = "";
            this.textEdit_AlbumCakeCode.Location = new System.Drawing.Point(8, 24);
            this.textEdit_AlbumCakeCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AlbumCakeCode.Name = "textEdit_AlbumCakeCode";
            this.textEdit_AlbumCakeCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AlbumCakeCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AlbumCakeCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AlbumCakeCode.Properties.MaxLength = 50;
            this.textEdit_AlbumCakeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AlbumCakeCode.Size = new System.Drawing.Size(87, 20);
            this.textEdit_AlbumCakeCode.TabIndex = 56;
            // 
            // labelControl_ProductCode
            // 
            this.labelControl_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCode.Location = new System.Drawing.Point(314, 26);
            this.labelControl_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCode.Name = "labelControl_ProductCode";
            this.labelControl_ProductCode.Size = new System.Drawing.Size(49, 13);
            this.labelControl_ProductCode.TabIndex = 53;
            this.labelControl_ProductCode.Text = "کد فروش :";
            // 
            // labelControl_Cake
            // 
            this.labelControl_Cake.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Cake.Appearance.Options.UseFont = true;
            this.labelControl_Cake.Location = new System.Drawing.Point(535, 26);
            this.labelControl_Cake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Cake.Name = "labelControl_Cake";
            this.labelControl_Cake.Size = new System.Drawing.Size(43, 13);
            this.labelControl_Cake.TabIndex = 53;
            this.labelControl_Cake.Text = "نام کیک :";
            // 
            // textEdit_ProductCode
            // 
            this.textEdit_ProductCode.EditValue = "";
            this.textEdit_ProductCode.Location = new System.Drawing.Point(181, 24);
            this.textEdit_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCode.Name = "textEdit_ProductCode";
            this.textEdit_ProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCode.Properties.MaxLength = 50;
            this.textEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCode.Size = new System.Drawing.Size(131, 20);
            this.textEdit_ProductCode.TabIndex = 54;
            this.textEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ProductCode_KeyPress);
            // 
            // lookUpEdit_Cake
            // 
            this.lookUpEdit_Cake.Location = new System.Drawing.Point(399, 24);
            this.lookUpEdit_Cake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Cake.Name = "lookUpEdit_Cake";
            this.lookUpEdit_Cake.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Cake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Cake.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Cake.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Cake.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Cake.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Cake.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Cake.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Cake.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_Cake.TabIndex = 54;
            this.lookUpEdit_Cake.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Cake_QueryPopUp);
            this.lookUpEdit_Cake.EditValueChanged += new System.EventHandler(this.lookUpEdit_Cake_EditValueChanged);
            this.lookUpEdit_Cake.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Cake_KeyPress);
            // 
            // labelControl_SefareshDate
            // 
            this.labelControl_SefareshDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SefareshDate.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDate.Location = new System.Drawing.Point(101, 13);
            this.labelControl_SefareshDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDate.Name = "labelControl_SefareshDate";
            this.labelControl_SefareshDate.Size = new System.Drawing.Size(68, 13);
            this.labelControl_SefareshDate.TabIndex = 19;
            this.labelControl_SefareshDate.Text = "تاریخ سفارش :";
            // 
            // dateEdit_SefareshDate
            // 
            this.dateEdit_SefareshDate.EditValue = null;
            this.dateEdit_SefareshDate.Location = new System.Drawing.Point(10, 11);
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
            this.dateEdit_SefareshDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SefareshDate.TabIndex = 20;
            // 
            // labelControl_TahvilDate
            // 
            this.labelControl_TahvilDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahvilDate.Appearance.Options.UseFont = true;
            this.labelControl_TahvilDate.Location = new System.Drawing.Point(96, 79);
            this.labelControl_TahvilDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilDate.Name = "labelControl_TahvilDate";
            this.labelControl_TahvilDate.Size = new System.Drawing.Size(57, 13);
            this.labelControl_TahvilDate.TabIndex = 21;
            this.labelControl_TahvilDate.Text = "تاریخ تحویل :";
            // 
            // dateEdit_TahvilDate
            // 
            this.dateEdit_TahvilDate.EditValue = null;
            this.dateEdit_TahvilDate.Location = new System.Drawing.Point(5, 76);
            this.dateEdit_TahvilDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_TahvilDate.Name = "dateEdit_TahvilDate";
            this.dateEdit_TahvilDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_TahvilDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_TahvilDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_TahvilDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_TahvilDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TahvilDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TahvilDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_TahvilDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TahvilDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_TahvilDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TahvilDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_TahvilDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_TahvilDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_TahvilDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_TahvilDate.TabIndex = 22;
            // 
            // timeEdit_TahvilTime
            // 
            this.timeEdit_TahvilTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_TahvilTime.Location = new System.Drawing.Point(5, 99);
            this.timeEdit_TahvilTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_TahvilTime.Name = "timeEdit_TahvilTime";
            this.timeEdit_TahvilTime.Wellenia_ActivePlusMultiKeys = true;
            this.timeEdit_TahvilTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_TahvilTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_TahvilTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_TahvilTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.timeEdit_TahvilTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_TahvilTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_TahvilTime.Properties.ValidateOnEnterKey = true;
            this.timeEdit_TahvilTime.Size = new System.Drawing.Size(86, 20);
            this.timeEdit_TahvilTime.TabIndex = 54;
            // 
            // labelControl_TahvilTime
            // 
            this.labelControl_TahvilTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TahvilTime.Appearance.Options.UseFont = true;
            this.labelControl_TahvilTime.Location = new System.Drawing.Point(99, 102);
            this.labelControl_TahvilTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilTime.Name = "labelControl_TahvilTime";
            this.labelControl_TahvilTime.Size = new System.Drawing.Size(67, 13);
            this.labelControl_TahvilTime.TabIndex = 53;
            this.labelControl_TahvilTime.Text = "ساعت تحویل :";
            // 
            // pictureEdit_CakePicture
            // 
            this.pictureEdit_CakePicture.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_CakePicture.Location = new System.Drawing.Point(5, 133);
            this.pictureEdit_CakePicture.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit_CakePicture.Name = "pictureEdit_CakePicture";
            this.pictureEdit_CakePicture.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit_CakePicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_CakePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_CakePicture.Size = new System.Drawing.Size(193, 122);
            this.pictureEdit_CakePicture.TabIndex = 55;
            this.pictureEdit_CakePicture.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.pictureEdit_CakePicture_ContextButtonClick);
            // 
            // checkEdit_Amani
            // 
            this.checkEdit_Amani.Location = new System.Drawing.Point(736, 301);
            this.checkEdit_Amani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Amani.Name = "checkEdit_Amani";
            this.checkEdit_Amani.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Amani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Amani.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Amani.Properties.AutoWidth = true;
            this.checkEdit_Amani.Properties.Caption = "کالای امانی دارد";
            this.checkEdit_Amani.Size = new System.Drawing.Size(96, 19);
            this.checkEdit_Amani.TabIndex = 56;
            this.checkEdit_Amani.CheckedChanged += new System.EventHandler(this.checkEdit_Amani_CheckedChanged);
            // 
            // labelControl_Amani
            // 
            this.labelControl_Amani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Amani.Appearance.Options.UseFont = true;
            this.labelControl_Amani.Location = new System.Drawing.Point(549, 32);
            this.labelControl_Amani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Amani.Name = "labelControl_Amani";
            this.labelControl_Amani.Size = new System.Drawing.Size(77, 13);
            this.labelControl_Amani.TabIndex = 218;
            this.labelControl_Amani.Text = "نام کالای امانی :";
            // 
            // lookUpEdit_Amani
            // 
            this.lookUpEdit_Amani.Location = new System.Drawing.Point(283, 30);
            this.lookUpEdit_Amani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Amani.Name = "lookUpEdit_Amani";
            this.lookUpEdit_Amani.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Amani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Amani.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Amani.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Amani.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Amani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Amani.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Amani.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Amani.Size = new System.Drawing.Size(262, 20);
            this.lookUpEdit_Amani.TabIndex = 219;
            this.lookUpEdit_Amani.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Amani_QueryPopUp);
            this.lookUpEdit_Amani.EditValueChanged += new System.EventHandler(this.lookUpEdit_Amani_EditValueChanged);
            // 
            // labelControl_AmaniComment
            // 
            this.labelControl_AmaniComment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AmaniComment.Appearance.Options.UseFont = true;
            this.labelControl_AmaniComment.Location = new System.Drawing.Point(183, 32);
            this.labelControl_AmaniComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AmaniComment.Name = "labelControl_AmaniComment";
            this.labelControl_AmaniComment.Size = new System.Drawing.Size(53, 13);
            this.labelControl_AmaniComment.TabIndex = 53;
            this.labelControl_AmaniComment.Text = "مشخصات :";
            // 
            // textEdit_AmaniComment
            // 
            this.textEdit_AmaniComment.EditValue = "";
            this.textEdit_AmaniComment.Location = new System.Drawing.Point(8, 30);
            this.textEdit_AmaniComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AmaniComment.Name = "textEdit_AmaniComment";
            this.textEdit_AmaniComment.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AmaniComment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AmaniComment.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AmaniComment.Properties.MaxLength = 100;
            this.textEdit_AmaniComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AmaniComment.Size = new System.Drawing.Size(170, 20);
            this.textEdit_AmaniComment.TabIndex = 54;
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
            // textEdit_AmaniPrice
            // 
            this.textEdit_AmaniPrice.EditValue = "";
            this.textEdit_AmaniPrice.Location = new System.Drawing.Point(284, 53);
            this.textEdit_AmaniPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AmaniPrice.Name = "textEdit_AmaniPrice";
            this.textEdit_AmaniPrice.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_AmaniPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AmaniPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AmaniPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_AmaniPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AmaniPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_AmaniPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AmaniPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_AmaniPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_AmaniPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_AmaniPrice.Properties.MaxLength = 13;
            this.textEdit_AmaniPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AmaniPrice.Size = new System.Drawing.Size(98, 20);
            this.textEdit_AmaniPrice.TabIndex = 221;
            this.textEdit_AmaniPrice.EditValueChanged += new System.EventHandler(this.textEdit_AmaniPrice_EditValueChanged);
            this.textEdit_AmaniPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_AmaniPrice_KeyPress);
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
            this.textEdit_AmaniFew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AmaniFew.Size = new System.Drawing.Size(63, 20);
            this.textEdit_AmaniFew.TabIndex = 219;
            this.textEdit_AmaniFew.EditValueChanged += new System.EventHandler(this.textEdit_AmaniFew_EditValueChanged);
            this.textEdit_AmaniFew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_AmaniFew_KeyPress);
            // 
            // labelControl_Comment
            // 
            this.labelControl_Comment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Comment.Appearance.Options.UseFont = true;
            this.labelControl_Comment.Location = new System.Drawing.Point(105, 324);
            this.labelControl_Comment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Comment.Name = "labelControl_Comment";
            this.labelControl_Comment.Size = new System.Drawing.Size(87, 13);
            this.labelControl_Comment.TabIndex = 53;
            this.labelControl_Comment.Text = "توضیحات سفارش :";
            // 
            // groupControl_Amani
            // 
            this.groupControl_Amani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Amani.Appearance.Options.UseFont = true;
            this.groupControl_Amani.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Amani.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniTotalPrice);
            this.groupControl_Amani.Controls.Add(this.lookUpEdit_Amani);
            this.groupControl_Amani.Controls.Add(this.labelControl_AmaniTotalPrice);
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniFew);
            this.groupControl_Amani.Controls.Add(this.labelControl_AmaniFew);
            this.groupControl_Amani.Controls.Add(this.labelControl_AmaniComment);
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniPrice);
            this.groupControl_Amani.Controls.Add(this.textEdit_AmaniComment);
            this.groupControl_Amani.Controls.Add(this.labelControl_Amani);
            this.groupControl_Amani.Controls.Add(this.labelControl_AmaniPrice);
            this.groupControl_Amani.Location = new System.Drawing.Point(201, 322);
            this.groupControl_Amani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Amani.Name = "groupControl_Amani";
            this.groupControl_Amani.Size = new System.Drawing.Size(636, 83);
            this.groupControl_Amani.TabIndex = 224;
            this.groupControl_Amani.Text = "مشخصات کالای امانی";
            // 
            // memoEdit_Comment
            // 
            this.memoEdit_Comment.EditValue = "";
            this.memoEdit_Comment.Location = new System.Drawing.Point(5, 342);
            this.memoEdit_Comment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_Comment.Name = "memoEdit_Comment";
            this.memoEdit_Comment.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_Comment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Comment.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_Comment.Properties.MaxLength = 1000;
            this.memoEdit_Comment.Size = new System.Drawing.Size(191, 63);
            this.memoEdit_Comment.TabIndex = 226;
            // 
            // checkEdit_Print
            // 
            this.checkEdit_Print.Location = new System.Drawing.Point(350, 17);
            this.checkEdit_Print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Print.Name = "checkEdit_Print";
            this.checkEdit_Print.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Print.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Print.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Print.Properties.Caption = "چاپ پس از تائید";
            this.checkEdit_Print.Size = new System.Drawing.Size(100, 19);
            this.checkEdit_Print.TabIndex = 193;
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrint.Location = new System.Drawing.Point(479, 16);
            this.spinEdit_FewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPrint.Name = "spinEdit_FewPrint";
            this.spinEdit_FewPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.Properties.MaxLength = 1;
            this.spinEdit_FewPrint.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEdit_FewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrint.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_FewPrint.TabIndex = 195;
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewPrint.Location = new System.Drawing.Point(537, 20);
            this.labelControl_FewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPrint.Name = "labelControl_FewPrint";
            this.labelControl_FewPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewPrint.TabIndex = 194;
            this.labelControl_FewPrint.Text = "تعداد چاپ :";
            // 
            // stiReport_sefareshCake
            // 
            this.stiReport_sefareshCake.CookieContainer = null;
            this.stiReport_sefareshCake.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_sefareshCake.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_sefareshCake.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_sefareshCake.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_sefareshCake.ReportAlias = "Report";
            this.stiReport_sefareshCake.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_sefareshCake.ReportGuid = "4b7da6e881ae481c832413f7cb1089ec";
            this.stiReport_sefareshCake.ReportName = "Report";
            this.stiReport_sefareshCake.ReportSource = resources.GetString("stiReport_sefareshCake.ReportSource");
            this.stiReport_sefareshCake.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_sefareshCake.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_sefareshCake.StoreImagesInResources = true;
            this.stiReport_sefareshCake.UseProgressInThread = false;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.sefareshCake_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات سفارش کیک";
            // 
            // sefareshCake_DataSet1
            // 
            this.sefareshCake_DataSet1.DataSetName = "جدول اطلاعات سفارش کیک";
            this.sefareshCake_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // SefareshCakeForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 470);
            this.Controls.Add(this.memoEdit_Comment);
            this.Controls.Add(this.groupControl_Amani);
            this.Controls.Add(this.labelControl_Comment);
            this.Controls.Add(this.checkEdit_Amani);
            this.Controls.Add(this.pictureEdit_CakePicture);
            this.Controls.Add(this.timeEdit_TahvilTime);
            this.Controls.Add(this.labelControl_TahvilTime);
            this.Controls.Add(this.labelControl_TahvilDate);
            this.Controls.Add(this.dateEdit_TahvilDate);
            this.Controls.Add(this.labelControl_SefareshDate);
            this.Controls.Add(this.dateEdit_SefareshDate);
            this.Controls.Add(this.groupControl_Sefaresh);
            this.Controls.Add(this.groupControl_Kharidar);
            this.Name = "SefareshCakeForm";
            this.Text = "SefareshCakeForm";
            this.Load += new System.EventHandler(this.SefareshCakeForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_Kharidar, 0);
            this.Controls.SetChildIndex(this.groupControl_Sefaresh, 0);
            this.Controls.SetChildIndex(this.dateEdit_SefareshDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SefareshDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_TahvilDate, 0);
            this.Controls.SetChildIndex(this.labelControl_TahvilDate, 0);
            this.Controls.SetChildIndex(this.labelControl_TahvilTime, 0);
            this.Controls.SetChildIndex(this.timeEdit_TahvilTime, 0);
            this.Controls.SetChildIndex(this.pictureEdit_CakePicture, 0);
            this.Controls.SetChildIndex(this.checkEdit_Amani, 0);
            this.Controls.SetChildIndex(this.labelControl_Comment, 0);
            this.Controls.SetChildIndex(this.groupControl_Amani, 0);
            this.Controls.SetChildIndex(this.memoEdit_Comment, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Kharidar)).EndInit();
            this.groupControl_Kharidar.ResumeLayout(false);
            this.groupControl_Kharidar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasoolSefareshOfCake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Sefaresh)).EndInit();
            this.groupControl_Sefaresh.ResumeLayout(false);
            this.groupControl_Sefaresh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Beyaneh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HazinehTazeenat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_HazinehChap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TextOnCake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TahvilType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CakePictureTarhType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CakeMaghzType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CakeSponchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CakeKhamehType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CakeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AlbumCakeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Cake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahvilDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahvilDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_TahvilTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_CakePicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Amani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Amani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniFew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Amani)).EndInit();
            this.groupControl_Amani.ResumeLayout(false);
            this.groupControl_Amani.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Comment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sefareshCake_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
