namespace Welvevik.WinUI.Forms
{
    public partial class CakeTahvilForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CakeTahvilForm));
            this.simpleButton_SefareshList = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SefareshBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SefareshBarcode = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_SefareshCakeSpec = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_TahvilType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_TahvilType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OldTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldFew = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldFew = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TahvilDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_TahvilDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SefareshNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SefareshNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Customer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SefareshDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SefareshDate = new DevExpress.XtraEditors.DateEdit();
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
            this.groupControl_Tasviyeh = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_MandehToNesiyeh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToNesiyeh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MandehToCart = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToCart = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MandehToNaghd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToNaghd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Nesiyeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Nesiyeh = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SendToPos = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_CartBank = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Pos = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Pos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Naghd = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Naghd = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_Sandogh = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_SefareshCakeMali = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_GhabelePardakht = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_GhabelePardakht = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Beyaneh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Beyaneh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SefareshTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AvarezDarsad = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SefareshTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AvarezDarsad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Avarez = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Avarez = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MaliatDarsad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MaliatDarsad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Maliat = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Maliat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Discount = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Discount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Kerayeh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Kerayeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Price = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Ezafat = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Few = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Price = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Few = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Peik = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Peik = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Peik = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_sefareshCakeTahvilToDriver = new Stimulsoft.Report.StiReport();
            this.checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintTahvilToDriver = new DevExpress.XtraEditors.CheckEdit();
            this.ParsianTimer = new System.Windows.Forms.Timer(this.components);
            this.stiReport_sefareshCakeTahvilToCustomer = new Stimulsoft.Report.StiReport();
            this.sefareshCakeTahvilToCustomer_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SefareshCakeTahvilToCustomer_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات تحویل کیک", this.sefareshCakeTahvilToCustomer_DataSet1);
            this.sefareshCakeTahvilToDriver_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SefareshCakeTahvilToDriver_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش کیک", this.sefareshCakeTahvilToDriver_DataSet1);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات تحویل کیک", this.sefareshCakeTahvilToCustomer_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SefareshCakeSpec)).BeginInit();
            this.groupControl_SefareshCakeSpec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TahvilType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldFew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahvilDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahvilDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tasviyeh)).BeginInit();
            this.groupControl_Tasviyeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Nesiyeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SefareshCakeMali)).BeginInit();
            this.groupControl_SefareshCakeMali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Beyaneh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AvarezDarsad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Avarez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaliatDarsad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Maliat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Kerayeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Ezafat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Peik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Peik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintTahvilToDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sefareshCakeTahvilToCustomer_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sefareshCakeTahvilToDriver_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintTahvilToDriver);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoice);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 349);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(886, 70);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintInvoice, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintTahvilToDriver, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_SefareshList
            // 
            this.simpleButton_SefareshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_SefareshList.Appearance.Options.UseFont = true;
            this.simpleButton_SefareshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SefareshList.ImageOptions.Image")));
            this.simpleButton_SefareshList.Location = new System.Drawing.Point(363, 10);
            this.simpleButton_SefareshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SefareshList.Name = "simpleButton_SefareshList";
            this.simpleButton_SefareshList.Size = new System.Drawing.Size(189, 31);
            this.simpleButton_SefareshList.TabIndex = 231;
            this.simpleButton_SefareshList.Text = "بازیابی سفارش از لیست";
            this.simpleButton_SefareshList.Click += new System.EventHandler(this.simpleButton_SefareshList_Click);
            // 
            // textEdit_SefareshBarcode
            // 
            this.textEdit_SefareshBarcode.Location = new System.Drawing.Point(565, 16);
            this.textEdit_SefareshBarcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshBarcode.Name = "textEdit_SefareshBarcode";
            this.textEdit_SefareshBarcode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SefareshBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SefareshBarcode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshBarcode.Size = new System.Drawing.Size(202, 20);
            this.textEdit_SefareshBarcode.TabIndex = 230;
            this.textEdit_SefareshBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_SefareshBarcode_KeyDown);
            // 
            // labelControl_SefareshBarcode
            // 
            this.labelControl_SefareshBarcode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_SefareshBarcode.Appearance.Options.UseFont = true;
            this.labelControl_SefareshBarcode.Location = new System.Drawing.Point(772, 19);
            this.labelControl_SefareshBarcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshBarcode.Name = "labelControl_SefareshBarcode";
            this.labelControl_SefareshBarcode.Size = new System.Drawing.Size(68, 13);
            this.labelControl_SefareshBarcode.TabIndex = 229;
            this.labelControl_SefareshBarcode.Text = "بارکد سفارش :";
            // 
            // groupControl_SefareshCakeSpec
            // 
            this.groupControl_SefareshCakeSpec.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_SefareshCakeSpec.Appearance.Options.UseFont = true;
            this.groupControl_SefareshCakeSpec.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_SefareshCakeSpec.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SefareshCakeSpec.Controls.Add(this.comboBoxEdit_TahvilType);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_TahvilType);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_OldTotalPrice);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_OldTotalPrice);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_OldPrice);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_OldPrice);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_OldFew);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_OldFew);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_TahvilDate);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.dateEdit_TahvilDate);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_SefareshNumber);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_SefareshNumber);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_Customer);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_Customer);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_SefareshDate);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.dateEdit_SefareshDate);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_TahvilAddress);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_TahvilAddress);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_SefareshDahandehTel);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_SefareshDahandehTel);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_TahivilGirandehTel);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_TahivilGirandehTel);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_TahivilGirandehName);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_TahivilGirandehName);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.labelControl_SefareshDahandehName);
            this.groupControl_SefareshCakeSpec.Controls.Add(this.textEdit_SefareshDahandehName);
            this.groupControl_SefareshCakeSpec.Location = new System.Drawing.Point(353, 46);
            this.groupControl_SefareshCakeSpec.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_SefareshCakeSpec.Name = "groupControl_SefareshCakeSpec";
            this.groupControl_SefareshCakeSpec.Size = new System.Drawing.Size(523, 184);
            this.groupControl_SefareshCakeSpec.TabIndex = 234;
            this.groupControl_SefareshCakeSpec.Text = "مشخصات سفارش";
            // 
            // comboBoxEdit_TahvilType
            // 
            this.comboBoxEdit_TahvilType.Location = new System.Drawing.Point(10, 153);
            this.comboBoxEdit_TahvilType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_TahvilType.Name = "comboBoxEdit_TahvilType";
            this.comboBoxEdit_TahvilType.Parmida_ActivePlusMultiKeys = true;
            this.comboBoxEdit_TahvilType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_TahvilType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_TahvilType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_TahvilType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_TahvilType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_TahvilType.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit_TahvilType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_TahvilType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.comboBoxEdit_TahvilType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_TahvilType.Properties.DropDownItemHeight = 24;
            this.comboBoxEdit_TahvilType.Properties.Items.AddRange(new object[] {
            "حضوری",
            "راننده"});
            this.comboBoxEdit_TahvilType.Properties.ReadOnly = true;
            this.comboBoxEdit_TahvilType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_TahvilType.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_TahvilType.TabIndex = 243;
            // 
            // labelControl_TahvilType
            // 
            this.labelControl_TahvilType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_TahvilType.Appearance.Options.UseFont = true;
            this.labelControl_TahvilType.Location = new System.Drawing.Point(118, 155);
            this.labelControl_TahvilType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilType.Name = "labelControl_TahvilType";
            this.labelControl_TahvilType.Size = new System.Drawing.Size(58, 13);
            this.labelControl_TahvilType.TabIndex = 242;
            this.labelControl_TahvilType.Text = "روش تحویل :";
            // 
            // labelControl_OldTotalPrice
            // 
            this.labelControl_OldTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OldTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_OldTotalPrice.Location = new System.Drawing.Point(390, 155);
            this.labelControl_OldTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldTotalPrice.Name = "labelControl_OldTotalPrice";
            this.labelControl_OldTotalPrice.Size = new System.Drawing.Size(93, 13);
            this.labelControl_OldTotalPrice.TabIndex = 240;
            this.labelControl_OldTotalPrice.Text = "حدود مبلغ سفارش :";
            // 
            // textEdit_OldTotalPrice
            // 
            this.textEdit_OldTotalPrice.EditValue = "";
            this.textEdit_OldTotalPrice.Location = new System.Drawing.Point(298, 153);
            this.textEdit_OldTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldTotalPrice.Name = "textEdit_OldTotalPrice";
            this.textEdit_OldTotalPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OldTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OldTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_OldTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_OldTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_OldTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_OldTotalPrice.Properties.MaxLength = 13;
            this.textEdit_OldTotalPrice.Properties.ReadOnly = true;
            this.textEdit_OldTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldTotalPrice.Size = new System.Drawing.Size(87, 20);
            this.textEdit_OldTotalPrice.TabIndex = 241;
            // 
            // labelControl_OldPrice
            // 
            this.labelControl_OldPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OldPrice.Appearance.Options.UseFont = true;
            this.labelControl_OldPrice.Location = new System.Drawing.Point(116, 132);
            this.labelControl_OldPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldPrice.Name = "labelControl_OldPrice";
            this.labelControl_OldPrice.Size = new System.Drawing.Size(110, 13);
            this.labelControl_OldPrice.TabIndex = 238;
            this.labelControl_OldPrice.Text = "هزینه سفارش هر کیلو :";
            // 
            // textEdit_OldPrice
            // 
            this.textEdit_OldPrice.EditValue = "";
            this.textEdit_OldPrice.Location = new System.Drawing.Point(10, 130);
            this.textEdit_OldPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldPrice.Name = "textEdit_OldPrice";
            this.textEdit_OldPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OldPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OldPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_OldPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_OldPrice.Properties.MaxLength = 13;
            this.textEdit_OldPrice.Properties.ReadOnly = true;
            this.textEdit_OldPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldPrice.Size = new System.Drawing.Size(103, 20);
            this.textEdit_OldPrice.TabIndex = 239;
            // 
            // labelControl_OldFew
            // 
            this.labelControl_OldFew.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OldFew.Appearance.Options.UseFont = true;
            this.labelControl_OldFew.Location = new System.Drawing.Point(390, 132);
            this.labelControl_OldFew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldFew.Name = "labelControl_OldFew";
            this.labelControl_OldFew.Size = new System.Drawing.Size(122, 13);
            this.labelControl_OldFew.TabIndex = 236;
            this.labelControl_OldFew.Text = "حدود وزن سفارش به کیلو :";
            // 
            // textEdit_OldFew
            // 
            this.textEdit_OldFew.EditValue = "";
            this.textEdit_OldFew.Location = new System.Drawing.Point(321, 130);
            this.textEdit_OldFew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldFew.Name = "textEdit_OldFew";
            this.textEdit_OldFew.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OldFew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OldFew.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldFew.Properties.MaxLength = 10;
            this.textEdit_OldFew.Properties.ReadOnly = true;
            this.textEdit_OldFew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldFew.Size = new System.Drawing.Size(63, 20);
            this.textEdit_OldFew.TabIndex = 237;
            // 
            // labelControl_TahvilDate
            // 
            this.labelControl_TahvilDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_TahvilDate.Appearance.Options.UseFont = true;
            this.labelControl_TahvilDate.Location = new System.Drawing.Point(101, 45);
            this.labelControl_TahvilDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilDate.Name = "labelControl_TahvilDate";
            this.labelControl_TahvilDate.Size = new System.Drawing.Size(57, 13);
            this.labelControl_TahvilDate.TabIndex = 230;
            this.labelControl_TahvilDate.Text = "تاریخ تحویل :";
            // 
            // dateEdit_TahvilDate
            // 
            this.dateEdit_TahvilDate.EditValue = null;
            this.dateEdit_TahvilDate.Location = new System.Drawing.Point(10, 42);
            this.dateEdit_TahvilDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_TahvilDate.Name = "dateEdit_TahvilDate";
            this.dateEdit_TahvilDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_TahvilDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_TahvilDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.dateEdit_TahvilDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_TahvilDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_TahvilDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_TahvilDate.TabIndex = 231;
            // 
            // labelControl_SefareshNumber
            // 
            this.labelControl_SefareshNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_SefareshNumber.Appearance.Options.UseFont = true;
            this.labelControl_SefareshNumber.Location = new System.Drawing.Point(419, 45);
            this.labelControl_SefareshNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshNumber.Name = "labelControl_SefareshNumber";
            this.labelControl_SefareshNumber.Size = new System.Drawing.Size(77, 13);
            this.labelControl_SefareshNumber.TabIndex = 228;
            this.labelControl_SefareshNumber.Text = "شماره سفارش :";
            // 
            // textEdit_SefareshNumber
            // 
            this.textEdit_SefareshNumber.EditValue = "";
            this.textEdit_SefareshNumber.Location = new System.Drawing.Point(328, 42);
            this.textEdit_SefareshNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshNumber.Name = "textEdit_SefareshNumber";
            this.textEdit_SefareshNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SefareshNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SefareshNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshNumber.Properties.MaxLength = 100;
            this.textEdit_SefareshNumber.Properties.ReadOnly = true;
            this.textEdit_SefareshNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SefareshNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SefareshNumber.TabIndex = 229;
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(419, 22);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(38, 13);
            this.labelControl_Customer.TabIndex = 213;
            this.labelControl_Customer.Text = "شخص :";
            // 
            // textEdit_Customer
            // 
            this.textEdit_Customer.EditValue = "";
            this.textEdit_Customer.Location = new System.Drawing.Point(190, 20);
            this.textEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Customer.Name = "textEdit_Customer";
            this.textEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Customer.Properties.MaxLength = 61;
            this.textEdit_Customer.Properties.ReadOnly = true;
            this.textEdit_Customer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Customer.Size = new System.Drawing.Size(224, 20);
            this.textEdit_Customer.TabIndex = 214;
            // 
            // labelControl_SefareshDate
            // 
            this.labelControl_SefareshDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_SefareshDate.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDate.Location = new System.Drawing.Point(101, 22);
            this.labelControl_SefareshDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDate.Name = "labelControl_SefareshDate";
            this.labelControl_SefareshDate.Size = new System.Drawing.Size(68, 13);
            this.labelControl_SefareshDate.TabIndex = 211;
            this.labelControl_SefareshDate.Text = "تاریخ سفارش :";
            // 
            // dateEdit_SefareshDate
            // 
            this.dateEdit_SefareshDate.EditValue = null;
            this.dateEdit_SefareshDate.Location = new System.Drawing.Point(10, 20);
            this.dateEdit_SefareshDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SefareshDate.Name = "dateEdit_SefareshDate";
            this.dateEdit_SefareshDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_SefareshDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SefareshDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.dateEdit_SefareshDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_SefareshDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SefareshDate.Properties.ReadOnly = true;
            this.dateEdit_SefareshDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SefareshDate.TabIndex = 212;
            // 
            // labelControl_TahvilAddress
            // 
            this.labelControl_TahvilAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_TahvilAddress.Appearance.Options.UseFont = true;
            this.labelControl_TahvilAddress.Location = new System.Drawing.Point(419, 110);
            this.labelControl_TahvilAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilAddress.Name = "labelControl_TahvilAddress";
            this.labelControl_TahvilAddress.Size = new System.Drawing.Size(85, 13);
            this.labelControl_TahvilAddress.TabIndex = 51;
            this.labelControl_TahvilAddress.Text = "آدرس محل تحویل :";
            // 
            // textEdit_TahvilAddress
            // 
            this.textEdit_TahvilAddress.EditValue = "";
            this.textEdit_TahvilAddress.Location = new System.Drawing.Point(10, 108);
            this.textEdit_TahvilAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahvilAddress.Name = "textEdit_TahvilAddress";
            this.textEdit_TahvilAddress.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TahvilAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_TahvilAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahvilAddress.Properties.MaxLength = 500;
            this.textEdit_TahvilAddress.Properties.ReadOnly = true;
            this.textEdit_TahvilAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_TahvilAddress.Size = new System.Drawing.Size(404, 20);
            this.textEdit_TahvilAddress.TabIndex = 52;
            // 
            // labelControl_SefareshDahandehTel
            // 
            this.labelControl_SefareshDahandehTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_SefareshDahandehTel.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDahandehTel.Location = new System.Drawing.Point(118, 67);
            this.labelControl_SefareshDahandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDahandehTel.Name = "labelControl_SefareshDahandehTel";
            this.labelControl_SefareshDahandehTel.Size = new System.Drawing.Size(137, 13);
            this.labelControl_SefareshDahandehTel.TabIndex = 49;
            this.labelControl_SefareshDahandehTel.Text = "شماره تماس سفارش دهنده :";
            // 
            // textEdit_SefareshDahandehTel
            // 
            this.textEdit_SefareshDahandehTel.EditValue = "";
            this.textEdit_SefareshDahandehTel.Location = new System.Drawing.Point(10, 65);
            this.textEdit_SefareshDahandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshDahandehTel.Name = "textEdit_SefareshDahandehTel";
            this.textEdit_SefareshDahandehTel.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SefareshDahandehTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SefareshDahandehTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshDahandehTel.Properties.MaxLength = 20;
            this.textEdit_SefareshDahandehTel.Properties.ReadOnly = true;
            this.textEdit_SefareshDahandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SefareshDahandehTel.Size = new System.Drawing.Size(103, 20);
            this.textEdit_SefareshDahandehTel.TabIndex = 50;
            // 
            // labelControl_TahivilGirandehTel
            // 
            this.labelControl_TahivilGirandehTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_TahivilGirandehTel.Appearance.Options.UseFont = true;
            this.labelControl_TahivilGirandehTel.Location = new System.Drawing.Point(118, 90);
            this.labelControl_TahivilGirandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahivilGirandehTel.Name = "labelControl_TahivilGirandehTel";
            this.labelControl_TahivilGirandehTel.Size = new System.Drawing.Size(126, 13);
            this.labelControl_TahivilGirandehTel.TabIndex = 47;
            this.labelControl_TahivilGirandehTel.Text = "شماره تماس تحویل گیرنده :";
            // 
            // textEdit_TahivilGirandehTel
            // 
            this.textEdit_TahivilGirandehTel.EditValue = "";
            this.textEdit_TahivilGirandehTel.Location = new System.Drawing.Point(10, 88);
            this.textEdit_TahivilGirandehTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahivilGirandehTel.Name = "textEdit_TahivilGirandehTel";
            this.textEdit_TahivilGirandehTel.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TahivilGirandehTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_TahivilGirandehTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahivilGirandehTel.Properties.MaxLength = 20;
            this.textEdit_TahivilGirandehTel.Properties.ReadOnly = true;
            this.textEdit_TahivilGirandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TahivilGirandehTel.Size = new System.Drawing.Size(103, 20);
            this.textEdit_TahivilGirandehTel.TabIndex = 48;
            // 
            // labelControl_TahivilGirandehName
            // 
            this.labelControl_TahivilGirandehName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_TahivilGirandehName.Appearance.Options.UseFont = true;
            this.labelControl_TahivilGirandehName.Location = new System.Drawing.Point(419, 90);
            this.labelControl_TahivilGirandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahivilGirandehName.Name = "labelControl_TahivilGirandehName";
            this.labelControl_TahivilGirandehName.Size = new System.Drawing.Size(80, 13);
            this.labelControl_TahivilGirandehName.TabIndex = 45;
            this.labelControl_TahivilGirandehName.Text = "نام تحویل گیرنده :";
            // 
            // textEdit_TahivilGirandehName
            // 
            this.textEdit_TahivilGirandehName.EditValue = "";
            this.textEdit_TahivilGirandehName.Location = new System.Drawing.Point(267, 88);
            this.textEdit_TahivilGirandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahivilGirandehName.Name = "textEdit_TahivilGirandehName";
            this.textEdit_TahivilGirandehName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TahivilGirandehName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_TahivilGirandehName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahivilGirandehName.Properties.ReadOnly = true;
            this.textEdit_TahivilGirandehName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_TahivilGirandehName.Size = new System.Drawing.Size(147, 20);
            this.textEdit_TahivilGirandehName.TabIndex = 46;
            // 
            // labelControl_SefareshDahandehName
            // 
            this.labelControl_SefareshDahandehName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_SefareshDahandehName.Appearance.Options.UseFont = true;
            this.labelControl_SefareshDahandehName.Location = new System.Drawing.Point(419, 67);
            this.labelControl_SefareshDahandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshDahandehName.Name = "labelControl_SefareshDahandehName";
            this.labelControl_SefareshDahandehName.Size = new System.Drawing.Size(91, 13);
            this.labelControl_SefareshDahandehName.TabIndex = 43;
            this.labelControl_SefareshDahandehName.Text = "نام سفارش دهنده :";
            // 
            // textEdit_SefareshDahandehName
            // 
            this.textEdit_SefareshDahandehName.EditValue = "";
            this.textEdit_SefareshDahandehName.Location = new System.Drawing.Point(267, 65);
            this.textEdit_SefareshDahandehName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshDahandehName.Name = "textEdit_SefareshDahandehName";
            this.textEdit_SefareshDahandehName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SefareshDahandehName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SefareshDahandehName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshDahandehName.Properties.MaxLength = 61;
            this.textEdit_SefareshDahandehName.Properties.ReadOnly = true;
            this.textEdit_SefareshDahandehName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SefareshDahandehName.Size = new System.Drawing.Size(147, 20);
            this.textEdit_SefareshDahandehName.TabIndex = 44;
            // 
            // groupControl_Tasviyeh
            // 
            this.groupControl_Tasviyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_Tasviyeh.Appearance.Options.UseFont = true;
            this.groupControl_Tasviyeh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_Tasviyeh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Tasviyeh.Controls.Add(this.simpleButton_MandehToNesiyeh);
            this.groupControl_Tasviyeh.Controls.Add(this.simpleButton_EnteghalToNesiyeh);
            this.groupControl_Tasviyeh.Controls.Add(this.simpleButton_MandehToCart);
            this.groupControl_Tasviyeh.Controls.Add(this.simpleButton_EnteghalToCart);
            this.groupControl_Tasviyeh.Controls.Add(this.simpleButton_MandehToNaghd);
            this.groupControl_Tasviyeh.Controls.Add(this.simpleButton_EnteghalToNaghd);
            this.groupControl_Tasviyeh.Controls.Add(this.labelControl_Nesiyeh);
            this.groupControl_Tasviyeh.Controls.Add(this.textEdit_Nesiyeh);
            this.groupControl_Tasviyeh.Controls.Add(this.simpleButton_SendToPos);
            this.groupControl_Tasviyeh.Controls.Add(this.lookUpEdit_CartBank);
            this.groupControl_Tasviyeh.Controls.Add(this.labelControl_Pos);
            this.groupControl_Tasviyeh.Controls.Add(this.textEdit_Pos);
            this.groupControl_Tasviyeh.Controls.Add(this.labelControl_Naghd);
            this.groupControl_Tasviyeh.Controls.Add(this.textEdit_Naghd);
            this.groupControl_Tasviyeh.Controls.Add(this.lookUpEdit_Sandogh);
            this.groupControl_Tasviyeh.Location = new System.Drawing.Point(353, 234);
            this.groupControl_Tasviyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Tasviyeh.Name = "groupControl_Tasviyeh";
            this.groupControl_Tasviyeh.Size = new System.Drawing.Size(523, 110);
            this.groupControl_Tasviyeh.TabIndex = 235;
            this.groupControl_Tasviyeh.Text = "نحوه تسویه";
            // 
            // simpleButton_MandehToNesiyeh
            // 
            this.simpleButton_MandehToNesiyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_MandehToNesiyeh.Appearance.Options.UseFont = true;
            this.simpleButton_MandehToNesiyeh.AutoSize = true;
            this.simpleButton_MandehToNesiyeh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToNesiyeh.ImageOptions.Image")));
            this.simpleButton_MandehToNesiyeh.Location = new System.Drawing.Point(304, 45);
            this.simpleButton_MandehToNesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MandehToNesiyeh.Name = "simpleButton_MandehToNesiyeh";
            this.simpleButton_MandehToNesiyeh.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_MandehToNesiyeh.TabIndex = 240;
            this.simpleButton_MandehToNesiyeh.ToolTip = "انتقال مانده CTRL+Z";
            this.simpleButton_MandehToNesiyeh.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_MandehToNesiyeh.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_MandehToNesiyeh.Click += new System.EventHandler(this.simpleButton_MandehToNesiyeh_Click);
            // 
            // simpleButton_EnteghalToNesiyeh
            // 
            this.simpleButton_EnteghalToNesiyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_EnteghalToNesiyeh.Appearance.Options.UseFont = true;
            this.simpleButton_EnteghalToNesiyeh.AutoSize = true;
            this.simpleButton_EnteghalToNesiyeh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EnteghalToNesiyeh.ImageOptions.Image")));
            this.simpleButton_EnteghalToNesiyeh.Location = new System.Drawing.Point(334, 45);
            this.simpleButton_EnteghalToNesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToNesiyeh.Name = "simpleButton_EnteghalToNesiyeh";
            this.simpleButton_EnteghalToNesiyeh.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_EnteghalToNesiyeh.TabIndex = 239;
            this.simpleButton_EnteghalToNesiyeh.ToolTip = "انتقال وجه Ctrl+W";
            this.simpleButton_EnteghalToNesiyeh.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_EnteghalToNesiyeh.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_EnteghalToNesiyeh.Click += new System.EventHandler(this.simpleButton_EnteghalToNesiyeh_Click);
            // 
            // simpleButton_MandehToCart
            // 
            this.simpleButton_MandehToCart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_MandehToCart.Appearance.Options.UseFont = true;
            this.simpleButton_MandehToCart.AutoSize = true;
            this.simpleButton_MandehToCart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToCart.ImageOptions.Image")));
            this.simpleButton_MandehToCart.Location = new System.Drawing.Point(304, 68);
            this.simpleButton_MandehToCart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MandehToCart.Name = "simpleButton_MandehToCart";
            this.simpleButton_MandehToCart.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_MandehToCart.TabIndex = 238;
            this.simpleButton_MandehToCart.ToolTip = "انتقال مانده CTRL+U";
            this.simpleButton_MandehToCart.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_MandehToCart.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_MandehToCart.Click += new System.EventHandler(this.simpleButton_MandehToCart_Click);
            // 
            // simpleButton_EnteghalToCart
            // 
            this.simpleButton_EnteghalToCart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_EnteghalToCart.Appearance.Options.UseFont = true;
            this.simpleButton_EnteghalToCart.AutoSize = true;
            this.simpleButton_EnteghalToCart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EnteghalToCart.ImageOptions.Image")));
            this.simpleButton_EnteghalToCart.Location = new System.Drawing.Point(334, 68);
            this.simpleButton_EnteghalToCart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToCart.Name = "simpleButton_EnteghalToCart";
            this.simpleButton_EnteghalToCart.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_EnteghalToCart.TabIndex = 237;
            this.simpleButton_EnteghalToCart.ToolTip = "انتقال وجه Ctrl+A";
            this.simpleButton_EnteghalToCart.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_EnteghalToCart.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_EnteghalToCart.Click += new System.EventHandler(this.simpleButton_EnteghalToCart_Click);
            // 
            // simpleButton_MandehToNaghd
            // 
            this.simpleButton_MandehToNaghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_MandehToNaghd.Appearance.Options.UseFont = true;
            this.simpleButton_MandehToNaghd.AutoSize = true;
            this.simpleButton_MandehToNaghd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToNaghd.ImageOptions.Image")));
            this.simpleButton_MandehToNaghd.Location = new System.Drawing.Point(304, 22);
            this.simpleButton_MandehToNaghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MandehToNaghd.Name = "simpleButton_MandehToNaghd";
            this.simpleButton_MandehToNaghd.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_MandehToNaghd.TabIndex = 236;
            this.simpleButton_MandehToNaghd.ToolTip = "انتقال مانده Ctrl+G";
            this.simpleButton_MandehToNaghd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_MandehToNaghd.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_MandehToNaghd.Click += new System.EventHandler(this.simpleButton_MandehToNaghd_Click);
            // 
            // simpleButton_EnteghalToNaghd
            // 
            this.simpleButton_EnteghalToNaghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_EnteghalToNaghd.Appearance.Options.UseFont = true;
            this.simpleButton_EnteghalToNaghd.AutoSize = true;
            this.simpleButton_EnteghalToNaghd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EnteghalToNaghd.ImageOptions.Image")));
            this.simpleButton_EnteghalToNaghd.Location = new System.Drawing.Point(334, 22);
            this.simpleButton_EnteghalToNaghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToNaghd.Name = "simpleButton_EnteghalToNaghd";
            this.simpleButton_EnteghalToNaghd.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_EnteghalToNaghd.TabIndex = 235;
            this.simpleButton_EnteghalToNaghd.ToolTip = "انتقال وجه Ctrl+N";
            this.simpleButton_EnteghalToNaghd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_EnteghalToNaghd.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_EnteghalToNaghd.Click += new System.EventHandler(this.simpleButton_EnteghalToNaghd_Click);
            // 
            // labelControl_Nesiyeh
            // 
            this.labelControl_Nesiyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Nesiyeh.Appearance.Options.UseFont = true;
            this.labelControl_Nesiyeh.Location = new System.Drawing.Point(477, 50);
            this.labelControl_Nesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Nesiyeh.Name = "labelControl_Nesiyeh";
            this.labelControl_Nesiyeh.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Nesiyeh.TabIndex = 234;
            this.labelControl_Nesiyeh.Text = "نسیه :";
            // 
            // textEdit_Nesiyeh
            // 
            this.textEdit_Nesiyeh.EditValue = "0";
            this.textEdit_Nesiyeh.Location = new System.Drawing.Point(364, 46);
            this.textEdit_Nesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Nesiyeh.Name = "textEdit_Nesiyeh";
            this.textEdit_Nesiyeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Nesiyeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Nesiyeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Nesiyeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Nesiyeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Nesiyeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Nesiyeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Nesiyeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Nesiyeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Nesiyeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Nesiyeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Nesiyeh.Properties.MaxLength = 13;
            this.textEdit_Nesiyeh.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_Properties_KeyPress);
            this.textEdit_Nesiyeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Nesiyeh.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Nesiyeh.TabIndex = 233;
            this.textEdit_Nesiyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Nesiyeh_KeyPress);
            // 
            // simpleButton_SendToPos
            // 
            this.simpleButton_SendToPos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_SendToPos.Appearance.Options.UseFont = true;
            this.simpleButton_SendToPos.AutoSize = true;
            this.simpleButton_SendToPos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SendToPos.ImageOptions.Image")));
            this.simpleButton_SendToPos.Location = new System.Drawing.Point(10, 60);
            this.simpleButton_SendToPos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SendToPos.Name = "simpleButton_SendToPos";
            this.simpleButton_SendToPos.Size = new System.Drawing.Size(99, 38);
            this.simpleButton_SendToPos.TabIndex = 232;
            this.simpleButton_SendToPos.Text = "ارسال به پوز";
            this.simpleButton_SendToPos.ToolTip = "کلید F12";
            this.simpleButton_SendToPos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_SendToPos.Click += new System.EventHandler(this.simpleButton_SendToPos_Click);
            // 
            // lookUpEdit_CartBank
            // 
            this.lookUpEdit_CartBank.Location = new System.Drawing.Point(116, 69);
            this.lookUpEdit_CartBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CartBank.Name = "lookUpEdit_CartBank";
            this.lookUpEdit_CartBank.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_CartBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_CartBank.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CartBank.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_CartBank.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CartBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CartBank.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_CartBank.Size = new System.Drawing.Size(186, 20);
            this.lookUpEdit_CartBank.TabIndex = 231;
            this.lookUpEdit_CartBank.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CartBank_QueryPopUp);
            // 
            // labelControl_Pos
            // 
            this.labelControl_Pos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Pos.Appearance.Options.UseFont = true;
            this.labelControl_Pos.Location = new System.Drawing.Point(477, 73);
            this.labelControl_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Pos.Name = "labelControl_Pos";
            this.labelControl_Pos.Size = new System.Drawing.Size(28, 13);
            this.labelControl_Pos.TabIndex = 230;
            this.labelControl_Pos.Text = "کارت :";
            // 
            // textEdit_Pos
            // 
            this.textEdit_Pos.EditValue = "0";
            this.textEdit_Pos.Location = new System.Drawing.Point(364, 69);
            this.textEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Pos.Name = "textEdit_Pos";
            this.textEdit_Pos.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Pos.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Pos.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.Mask.BeepOnError = true;
            this.textEdit_Pos.Properties.Mask.EditMask = "N0";
            this.textEdit_Pos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Pos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Pos.Properties.MaxLength = 13;
            this.textEdit_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Pos.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Pos.TabIndex = 229;
            this.textEdit_Pos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Pos_KeyPress);
            // 
            // labelControl_Naghd
            // 
            this.labelControl_Naghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Naghd.Appearance.Options.UseFont = true;
            this.labelControl_Naghd.Location = new System.Drawing.Point(477, 27);
            this.labelControl_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Naghd.Name = "labelControl_Naghd";
            this.labelControl_Naghd.Size = new System.Drawing.Size(22, 13);
            this.labelControl_Naghd.TabIndex = 228;
            this.labelControl_Naghd.Text = "نقد :";
            // 
            // textEdit_Naghd
            // 
            this.textEdit_Naghd.EditValue = "0";
            this.textEdit_Naghd.Location = new System.Drawing.Point(364, 23);
            this.textEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Naghd.Name = "textEdit_Naghd";
            this.textEdit_Naghd.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.textEdit_Naghd.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_Properties_KeyPress);
            this.textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Naghd.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Naghd.TabIndex = 227;
            this.textEdit_Naghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Naghd_KeyPress);
            // 
            // lookUpEdit_Sandogh
            // 
            this.lookUpEdit_Sandogh.Location = new System.Drawing.Point(116, 23);
            this.lookUpEdit_Sandogh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sandogh.Name = "lookUpEdit_Sandogh";
            this.lookUpEdit_Sandogh.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Sandogh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sandogh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sandogh.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Sandogh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Sandogh.Size = new System.Drawing.Size(186, 20);
            this.lookUpEdit_Sandogh.TabIndex = 226;
            this.lookUpEdit_Sandogh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sandogh_QueryPopUp);
            // 
            // groupControl_SefareshCakeMali
            // 
            this.groupControl_SefareshCakeMali.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_SefareshCakeMali.Appearance.Options.UseFont = true;
            this.groupControl_SefareshCakeMali.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_SefareshCakeMali.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_GhabelePardakht);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_GhabelePardakht);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_Beyaneh);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_Beyaneh);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_SefareshTotalPrice);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_AvarezDarsad);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_SefareshTotalPrice);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_AvarezDarsad);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_Avarez);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_Avarez);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_MaliatDarsad);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_MaliatDarsad);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_Maliat);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_Maliat);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_Discount);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_Discount);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_Kerayeh);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_TotalPrice);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_Kerayeh);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_Price);
            this.groupControl_SefareshCakeMali.Controls.Add(this.lookUpEdit_Ezafat);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_TotalPrice);
            this.groupControl_SefareshCakeMali.Controls.Add(this.labelControl_Few);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_Price);
            this.groupControl_SefareshCakeMali.Controls.Add(this.textEdit_Few);
            this.groupControl_SefareshCakeMali.Controls.Add(this.simpleButton_Peik);
            this.groupControl_SefareshCakeMali.Controls.Add(this.lookUpEdit_Peik);
            this.groupControl_SefareshCakeMali.Controls.Add(this.checkEdit_Peik);
            this.groupControl_SefareshCakeMali.Location = new System.Drawing.Point(9, 10);
            this.groupControl_SefareshCakeMali.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_SefareshCakeMali.Name = "groupControl_SefareshCakeMali";
            this.groupControl_SefareshCakeMali.Size = new System.Drawing.Size(339, 334);
            this.groupControl_SefareshCakeMali.TabIndex = 236;
            this.groupControl_SefareshCakeMali.Text = "امور مالی تحویل کیک";
            this.groupControl_SefareshCakeMali.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl1_Paint);
            // 
            // labelControl_GhabelePardakht
            // 
            this.labelControl_GhabelePardakht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl_GhabelePardakht.Appearance.Options.UseFont = true;
            this.labelControl_GhabelePardakht.Location = new System.Drawing.Point(150, 292);
            this.labelControl_GhabelePardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_GhabelePardakht.Name = "labelControl_GhabelePardakht";
            this.labelControl_GhabelePardakht.Size = new System.Drawing.Size(71, 13);
            this.labelControl_GhabelePardakht.TabIndex = 259;
            this.labelControl_GhabelePardakht.Text = "قابل پرداخت :";
            // 
            // textEdit_GhabelePardakht
            // 
            this.textEdit_GhabelePardakht.EditValue = "0";
            this.textEdit_GhabelePardakht.Location = new System.Drawing.Point(5, 287);
            this.textEdit_GhabelePardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GhabelePardakht.Name = "textEdit_GhabelePardakht";
            this.textEdit_GhabelePardakht.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GhabelePardakht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.BeepOnError = true;
            this.textEdit_GhabelePardakht.Properties.Mask.EditMask = "N0";
            this.textEdit_GhabelePardakht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_GhabelePardakht.Properties.MaxLength = 13;
            this.textEdit_GhabelePardakht.Properties.ReadOnly = true;
            this.textEdit_GhabelePardakht.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_Properties_KeyPress);
            this.textEdit_GhabelePardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GhabelePardakht.Size = new System.Drawing.Size(140, 30);
            this.textEdit_GhabelePardakht.TabIndex = 258;
            // 
            // labelControl_Beyaneh
            // 
            this.labelControl_Beyaneh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Beyaneh.Appearance.Options.UseFont = true;
            this.labelControl_Beyaneh.Location = new System.Drawing.Point(150, 244);
            this.labelControl_Beyaneh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Beyaneh.Name = "labelControl_Beyaneh";
            this.labelControl_Beyaneh.Size = new System.Drawing.Size(110, 13);
            this.labelControl_Beyaneh.TabIndex = 257;
            this.labelControl_Beyaneh.Text = "مبلغ پرداختی ( بیعانه ) :";
            // 
            // textEdit_Beyaneh
            // 
            this.textEdit_Beyaneh.EditValue = "0";
            this.textEdit_Beyaneh.Location = new System.Drawing.Point(37, 241);
            this.textEdit_Beyaneh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Beyaneh.Name = "textEdit_Beyaneh";
            this.textEdit_Beyaneh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Beyaneh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Beyaneh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Beyaneh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Beyaneh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Beyaneh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Beyaneh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Beyaneh.Properties.Mask.BeepOnError = true;
            this.textEdit_Beyaneh.Properties.Mask.EditMask = "N0";
            this.textEdit_Beyaneh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Beyaneh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Beyaneh.Properties.MaxLength = 13;
            this.textEdit_Beyaneh.Properties.ReadOnly = true;
            this.textEdit_Beyaneh.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_Properties_KeyPress);
            this.textEdit_Beyaneh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Beyaneh.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Beyaneh.TabIndex = 256;
            // 
            // labelControl_SefareshTotalPrice
            // 
            this.labelControl_SefareshTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_SefareshTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_SefareshTotalPrice.Location = new System.Drawing.Point(150, 221);
            this.labelControl_SefareshTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SefareshTotalPrice.Name = "labelControl_SefareshTotalPrice";
            this.labelControl_SefareshTotalPrice.Size = new System.Drawing.Size(86, 13);
            this.labelControl_SefareshTotalPrice.TabIndex = 236;
            this.labelControl_SefareshTotalPrice.Text = " مبلغ کل سفارش :";
            // 
            // textEdit_AvarezDarsad
            // 
            this.textEdit_AvarezDarsad.EditValue = "0";
            this.textEdit_AvarezDarsad.Location = new System.Drawing.Point(203, 197);
            this.textEdit_AvarezDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AvarezDarsad.Name = "textEdit_AvarezDarsad";
            this.textEdit_AvarezDarsad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AvarezDarsad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_AvarezDarsad.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AvarezDarsad.Properties.MaxLength = 5;
            this.textEdit_AvarezDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AvarezDarsad.Size = new System.Drawing.Size(45, 20);
            this.textEdit_AvarezDarsad.TabIndex = 255;
            this.textEdit_AvarezDarsad.EditValueChanged += new System.EventHandler(this.textEdit_AvarezDarsad_EditValueChanged);
            this.textEdit_AvarezDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_AvarezDarsad_KeyPress);
            this.textEdit_AvarezDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_AvarezDarsad_Validating);
            // 
            // textEdit_SefareshTotalPrice
            // 
            this.textEdit_SefareshTotalPrice.EditValue = "0";
            this.textEdit_SefareshTotalPrice.Location = new System.Drawing.Point(37, 219);
            this.textEdit_SefareshTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SefareshTotalPrice.Name = "textEdit_SefareshTotalPrice";
            this.textEdit_SefareshTotalPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SefareshTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SefareshTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SefareshTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SefareshTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SefareshTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SefareshTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SefareshTotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_SefareshTotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_SefareshTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SefareshTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SefareshTotalPrice.Properties.MaxLength = 13;
            this.textEdit_SefareshTotalPrice.Properties.ReadOnly = true;
            this.textEdit_SefareshTotalPrice.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_Properties_KeyPress);
            this.textEdit_SefareshTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SefareshTotalPrice.Size = new System.Drawing.Size(108, 20);
            this.textEdit_SefareshTotalPrice.TabIndex = 235;
            this.textEdit_SefareshTotalPrice.EditValueChanged += new System.EventHandler(this.textEdit_SefareshTotalPrice_EditValueChanged);
            // 
            // labelControl_AvarezDarsad
            // 
            this.labelControl_AvarezDarsad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_AvarezDarsad.Appearance.Options.UseFont = true;
            this.labelControl_AvarezDarsad.Location = new System.Drawing.Point(253, 199);
            this.labelControl_AvarezDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AvarezDarsad.Name = "labelControl_AvarezDarsad";
            this.labelControl_AvarezDarsad.Size = new System.Drawing.Size(66, 13);
            this.labelControl_AvarezDarsad.TabIndex = 254;
            this.labelControl_AvarezDarsad.Text = "درصد عوارض :";
            // 
            // labelControl_Avarez
            // 
            this.labelControl_Avarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Avarez.Appearance.Options.UseFont = true;
            this.labelControl_Avarez.Location = new System.Drawing.Point(150, 199);
            this.labelControl_Avarez.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Avarez.Name = "labelControl_Avarez";
            this.labelControl_Avarez.Size = new System.Drawing.Size(39, 13);
            this.labelControl_Avarez.TabIndex = 253;
            this.labelControl_Avarez.Text = "عوارض :";
            // 
            // textEdit_Avarez
            // 
            this.textEdit_Avarez.EditValue = "0";
            this.textEdit_Avarez.Location = new System.Drawing.Point(37, 197);
            this.textEdit_Avarez.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Avarez.Name = "textEdit_Avarez";
            this.textEdit_Avarez.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Avarez.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Avarez.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Avarez.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Avarez.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Avarez.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Avarez.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Avarez.Properties.Mask.BeepOnError = true;
            this.textEdit_Avarez.Properties.Mask.EditMask = "N0";
            this.textEdit_Avarez.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Avarez.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Avarez.Properties.MaxLength = 13;
            this.textEdit_Avarez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Avarez.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Avarez.TabIndex = 252;
            this.textEdit_Avarez.EditValueChanged += new System.EventHandler(this.textEdit_Avarez_EditValueChanged);
            this.textEdit_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Avarez_KeyPress);
            // 
            // textEdit_MaliatDarsad
            // 
            this.textEdit_MaliatDarsad.EditValue = "0";
            this.textEdit_MaliatDarsad.Location = new System.Drawing.Point(203, 174);
            this.textEdit_MaliatDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MaliatDarsad.Name = "textEdit_MaliatDarsad";
            this.textEdit_MaliatDarsad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MaliatDarsad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_MaliatDarsad.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MaliatDarsad.Properties.MaxLength = 5;
            this.textEdit_MaliatDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MaliatDarsad.Size = new System.Drawing.Size(45, 20);
            this.textEdit_MaliatDarsad.TabIndex = 251;
            this.textEdit_MaliatDarsad.EditValueChanged += new System.EventHandler(this.textEdit_MaliatDarsad_EditValueChanged);
            this.textEdit_MaliatDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MaliatDarsad_KeyPress);
            this.textEdit_MaliatDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_MaliatDarsad_Validating);
            // 
            // labelControl_MaliatDarsad
            // 
            this.labelControl_MaliatDarsad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_MaliatDarsad.Appearance.Options.UseFont = true;
            this.labelControl_MaliatDarsad.Location = new System.Drawing.Point(253, 176);
            this.labelControl_MaliatDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MaliatDarsad.Name = "labelControl_MaliatDarsad";
            this.labelControl_MaliatDarsad.Size = new System.Drawing.Size(62, 13);
            this.labelControl_MaliatDarsad.TabIndex = 250;
            this.labelControl_MaliatDarsad.Text = "درصد مالیات :";
            // 
            // labelControl_Maliat
            // 
            this.labelControl_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Maliat.Appearance.Options.UseFont = true;
            this.labelControl_Maliat.Location = new System.Drawing.Point(150, 176);
            this.labelControl_Maliat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Maliat.Name = "labelControl_Maliat";
            this.labelControl_Maliat.Size = new System.Drawing.Size(35, 13);
            this.labelControl_Maliat.TabIndex = 249;
            this.labelControl_Maliat.Text = "مالیات :";
            // 
            // textEdit_Maliat
            // 
            this.textEdit_Maliat.EditValue = "0";
            this.textEdit_Maliat.Location = new System.Drawing.Point(37, 174);
            this.textEdit_Maliat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Maliat.Name = "textEdit_Maliat";
            this.textEdit_Maliat.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Maliat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Maliat.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Maliat.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Maliat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Maliat.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Maliat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Maliat.Properties.Mask.BeepOnError = true;
            this.textEdit_Maliat.Properties.Mask.EditMask = "N0";
            this.textEdit_Maliat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Maliat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Maliat.Properties.MaxLength = 13;
            this.textEdit_Maliat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Maliat.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Maliat.TabIndex = 248;
            this.textEdit_Maliat.EditValueChanged += new System.EventHandler(this.textEdit_Maliat_EditValueChanged);
            this.textEdit_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Maliat_KeyPress);
            // 
            // labelControl_Discount
            // 
            this.labelControl_Discount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Discount.Appearance.Options.UseFont = true;
            this.labelControl_Discount.Location = new System.Drawing.Point(150, 155);
            this.labelControl_Discount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Discount.Name = "labelControl_Discount";
            this.labelControl_Discount.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Discount.TabIndex = 247;
            this.labelControl_Discount.Text = "تخفیف :";
            // 
            // textEdit_Discount
            // 
            this.textEdit_Discount.EditValue = "0";
            this.textEdit_Discount.Location = new System.Drawing.Point(37, 153);
            this.textEdit_Discount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Discount.Name = "textEdit_Discount";
            this.textEdit_Discount.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Discount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Discount.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Discount.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Discount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Discount.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Discount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Discount.Properties.Mask.BeepOnError = true;
            this.textEdit_Discount.Properties.Mask.EditMask = "N0";
            this.textEdit_Discount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Discount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Discount.Properties.MaxLength = 13;
            this.textEdit_Discount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Discount.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Discount.TabIndex = 246;
            this.textEdit_Discount.EditValueChanged += new System.EventHandler(this.textEdit_Discount_EditValueChanged);
            this.textEdit_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Discount_KeyPress);
            // 
            // labelControl_Kerayeh
            // 
            this.labelControl_Kerayeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Kerayeh.Appearance.Options.UseFont = true;
            this.labelControl_Kerayeh.Location = new System.Drawing.Point(150, 132);
            this.labelControl_Kerayeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Kerayeh.Name = "labelControl_Kerayeh";
            this.labelControl_Kerayeh.Size = new System.Drawing.Size(29, 13);
            this.labelControl_Kerayeh.TabIndex = 237;
            this.labelControl_Kerayeh.Text = "کرایه :";
            // 
            // labelControl_TotalPrice
            // 
            this.labelControl_TotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_TotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_TotalPrice.Location = new System.Drawing.Point(150, 89);
            this.labelControl_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TotalPrice.Name = "labelControl_TotalPrice";
            this.labelControl_TotalPrice.Size = new System.Drawing.Size(105, 13);
            this.labelControl_TotalPrice.TabIndex = 244;
            this.labelControl_TotalPrice.Text = " مبلغ ناخالص سفارش :";
            // 
            // textEdit_Kerayeh
            // 
            this.textEdit_Kerayeh.EditValue = "0";
            this.textEdit_Kerayeh.Location = new System.Drawing.Point(37, 130);
            this.textEdit_Kerayeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Kerayeh.Name = "textEdit_Kerayeh";
            this.textEdit_Kerayeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Kerayeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Kerayeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Kerayeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Kerayeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Kerayeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Kerayeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Kerayeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Kerayeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Kerayeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Kerayeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Kerayeh.Properties.MaxLength = 13;
            this.textEdit_Kerayeh.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_Properties_KeyPress);
            this.textEdit_Kerayeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Kerayeh.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Kerayeh.TabIndex = 236;
            this.textEdit_Kerayeh.EditValueChanged += new System.EventHandler(this.textEdit_Kerayeh_EditValueChanged);
            this.textEdit_Kerayeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Kerayeh_KeyPress);
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Price.Appearance.Options.UseFont = true;
            this.labelControl_Price.Location = new System.Drawing.Point(150, 67);
            this.labelControl_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Size = new System.Drawing.Size(110, 13);
            this.labelControl_Price.TabIndex = 244;
            this.labelControl_Price.Text = "هزینه سفارش هر کیلو :";
            // 
            // lookUpEdit_Ezafat
            // 
            this.lookUpEdit_Ezafat.Location = new System.Drawing.Point(195, 130);
            this.lookUpEdit_Ezafat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Ezafat.Name = "lookUpEdit_Ezafat";
            this.lookUpEdit_Ezafat.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Ezafat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Ezafat.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Ezafat.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Ezafat.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Ezafat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Ezafat.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Ezafat.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Ezafat.Size = new System.Drawing.Size(135, 20);
            this.lookUpEdit_Ezafat.TabIndex = 235;
            this.lookUpEdit_Ezafat.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Ezafat_QueryPopUp);
            // 
            // textEdit_TotalPrice
            // 
            this.textEdit_TotalPrice.EditValue = "";
            this.textEdit_TotalPrice.Location = new System.Drawing.Point(37, 87);
            this.textEdit_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.textEdit_TotalPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_TotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.MaxLength = 13;
            this.textEdit_TotalPrice.Properties.ReadOnly = true;
            this.textEdit_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalPrice.Size = new System.Drawing.Size(108, 20);
            this.textEdit_TotalPrice.TabIndex = 245;
            this.textEdit_TotalPrice.EditValueChanged += new System.EventHandler(this.textEdit_TotalPrice_EditValueChanged);
            // 
            // labelControl_Few
            // 
            this.labelControl_Few.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Few.Appearance.Options.UseFont = true;
            this.labelControl_Few.Location = new System.Drawing.Point(150, 46);
            this.labelControl_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Few.Name = "labelControl_Few";
            this.labelControl_Few.Size = new System.Drawing.Size(50, 13);
            this.labelControl_Few.TabIndex = 244;
            this.labelControl_Few.Text = "وزن دقیق :";
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "";
            this.textEdit_Price.Location = new System.Drawing.Point(37, 64);
            this.textEdit_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Price.Name = "textEdit_Price";
            this.textEdit_Price.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Price.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.MaxLength = 13;
            this.textEdit_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Price.TabIndex = 245;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            this.textEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_KeyPress);
            // 
            // textEdit_Few
            // 
            this.textEdit_Few.EditValue = "";
            this.textEdit_Few.Location = new System.Drawing.Point(81, 44);
            this.textEdit_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Few.Name = "textEdit_Few";
            this.textEdit_Few.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Few.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Few.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Few.Properties.MaxLength = 10;
            this.textEdit_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Few.Size = new System.Drawing.Size(63, 20);
            this.textEdit_Few.TabIndex = 245;
            this.textEdit_Few.EditValueChanged += new System.EventHandler(this.textEdit_Few_EditValueChanged);
            this.textEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Few_KeyPress);
            // 
            // simpleButton_Peik
            // 
            this.simpleButton_Peik.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Peik.Appearance.Options.UseFont = true;
            this.simpleButton_Peik.Location = new System.Drawing.Point(5, 24);
            this.simpleButton_Peik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Peik.Name = "simpleButton_Peik";
            this.simpleButton_Peik.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Peik.TabIndex = 239;
            this.simpleButton_Peik.Text = "...";
            this.simpleButton_Peik.Click += new System.EventHandler(this.simpleButton_Peik_Click);
            // 
            // lookUpEdit_Peik
            // 
            this.lookUpEdit_Peik.Location = new System.Drawing.Point(39, 24);
            this.lookUpEdit_Peik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Peik.Name = "lookUpEdit_Peik";
            this.lookUpEdit_Peik.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Peik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Peik.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Peik.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Peik.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Peik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Peik.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Peik.Size = new System.Drawing.Size(183, 20);
            this.lookUpEdit_Peik.TabIndex = 238;
            this.lookUpEdit_Peik.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Peik_QueryPopUp);
            this.lookUpEdit_Peik.EditValueChanged += new System.EventHandler(this.lookUpEdit_Peik_EditValueChanged);
            this.lookUpEdit_Peik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Peik_KeyPress);
            // 
            // checkEdit_Peik
            // 
            this.checkEdit_Peik.Location = new System.Drawing.Point(228, 24);
            this.checkEdit_Peik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Peik.Name = "checkEdit_Peik";
            this.checkEdit_Peik.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_Peik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_Peik.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Peik.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit_Peik.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkEdit_Peik.Properties.AutoWidth = true;
            this.checkEdit_Peik.Properties.Caption = "پیک";
            this.checkEdit_Peik.Size = new System.Drawing.Size(40, 19);
            this.checkEdit_Peik.TabIndex = 237;
            this.checkEdit_Peik.CheckedChanged += new System.EventHandler(this.checkEdit_Peik_CheckedChanged);
            // 
            // stiReport_sefareshCakeTahvilToDriver
            // 
            this.stiReport_sefareshCakeTahvilToDriver.CookieContainer = null;
            this.stiReport_sefareshCakeTahvilToDriver.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_sefareshCakeTahvilToDriver.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_sefareshCakeTahvilToDriver.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_sefareshCakeTahvilToDriver.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_sefareshCakeTahvilToDriver.ReportAlias = "Report";
            this.stiReport_sefareshCakeTahvilToDriver.ReportGuid = "72e1971195874ca58eb5497cc7378a47";
            this.stiReport_sefareshCakeTahvilToDriver.ReportName = "Report";
            this.stiReport_sefareshCakeTahvilToDriver.ReportSource = resources.GetString("stiReport_sefareshCakeTahvilToDriver.ReportSource");
            this.stiReport_sefareshCakeTahvilToDriver.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_sefareshCakeTahvilToDriver.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_sefareshCakeTahvilToDriver.StoreImagesInResources = true;
            this.stiReport_sefareshCakeTahvilToDriver.UseProgressInThread = false;
            // 
            // checkEdit_PrintInvoice
            // 
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(363, 14);
            this.checkEdit_PrintInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            this.checkEdit_PrintInvoice.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_PrintInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_PrintInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintInvoice.Properties.AutoWidth = true;
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور پس از تائید";
            this.checkEdit_PrintInvoice.Size = new System.Drawing.Size(122, 19);
            this.checkEdit_PrintInvoice.TabIndex = 196;
            // 
            // checkEdit_PrintTahvilToDriver
            // 
            this.checkEdit_PrintTahvilToDriver.Location = new System.Drawing.Point(336, 37);
            this.checkEdit_PrintTahvilToDriver.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintTahvilToDriver.Name = "checkEdit_PrintTahvilToDriver";
            this.checkEdit_PrintTahvilToDriver.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_PrintTahvilToDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_PrintTahvilToDriver.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintTahvilToDriver.Properties.AutoWidth = true;
            this.checkEdit_PrintTahvilToDriver.Properties.Caption = "چاپ رسید راننده پس از تائید";
            this.checkEdit_PrintTahvilToDriver.Size = new System.Drawing.Size(149, 19);
            this.checkEdit_PrintTahvilToDriver.TabIndex = 197;
            // 
            // ParsianTimer
            // 
            this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
            // 
            // stiReport_sefareshCakeTahvilToCustomer
            // 
            this.stiReport_sefareshCakeTahvilToCustomer.CookieContainer = null;
            this.stiReport_sefareshCakeTahvilToCustomer.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_sefareshCakeTahvilToCustomer.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_sefareshCakeTahvilToCustomer.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_sefareshCakeTahvilToCustomer.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_sefareshCakeTahvilToCustomer.ReportAlias = "Report";
            this.stiReport_sefareshCakeTahvilToCustomer.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_sefareshCakeTahvilToCustomer.ReportGuid = "ef7b8608c35f4775a1a55ea405bd3f49";
            this.stiReport_sefareshCakeTahvilToCustomer.ReportName = "Report";
            this.stiReport_sefareshCakeTahvilToCustomer.ReportSource = resources.GetString("stiReport_sefareshCakeTahvilToCustomer.ReportSource");
            this.stiReport_sefareshCakeTahvilToCustomer.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_sefareshCakeTahvilToCustomer.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_sefareshCakeTahvilToCustomer.StoreImagesInResources = true;
            this.stiReport_sefareshCakeTahvilToCustomer.UseProgressInThread = false;
            // 
            // sefareshCakeTahvilToCustomer_DataSet1
            // 
            this.sefareshCakeTahvilToCustomer_DataSet1.DataSetName = "جدول اطلاعات تحویل کیک";
            this.sefareshCakeTahvilToCustomer_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.sefareshCakeTahvilToCustomer_DataSet1;
            this.stiReportDataSource3.Name = "جدول اطلاعات تحویل کیک";
            // 
            // sefareshCakeTahvilToDriver_DataSet1
            // 
            this.sefareshCakeTahvilToDriver_DataSet1.DataSetName = "جدول اطلاعات سفارش کیک";
            this.sefareshCakeTahvilToDriver_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.sefareshCakeTahvilToDriver_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات سفارش کیک";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.sefareshCakeTahvilToCustomer_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات تحویل کیک";
            // 
            // CakeTahvilForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 419);
            this.Controls.Add(this.groupControl_SefareshCakeMali);
            this.Controls.Add(this.groupControl_Tasviyeh);
            this.Controls.Add(this.groupControl_SefareshCakeSpec);
            this.Controls.Add(this.simpleButton_SefareshList);
            this.Controls.Add(this.textEdit_SefareshBarcode);
            this.Controls.Add(this.labelControl_SefareshBarcode);
            this.Name = "CakeTahvilForm";
            this.Text = "CakeTahvilForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CakeTahvilForm_FormClosing);
            this.Load += new System.EventHandler(this.CakeTahvilForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CakeTahvilForm_KeyDown);
            this.Controls.SetChildIndex(this.labelControl_SefareshBarcode, 0);
            this.Controls.SetChildIndex(this.textEdit_SefareshBarcode, 0);
            this.Controls.SetChildIndex(this.simpleButton_SefareshList, 0);
            this.Controls.SetChildIndex(this.groupControl_SefareshCakeSpec, 0);
            this.Controls.SetChildIndex(this.groupControl_Tasviyeh, 0);
            this.Controls.SetChildIndex(this.groupControl_SefareshCakeMali, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SefareshCakeSpec)).EndInit();
            this.groupControl_SefareshCakeSpec.ResumeLayout(false);
            this.groupControl_SefareshCakeSpec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TahvilType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldFew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahvilDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahvilDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SefareshDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahivilGirandehName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshDahandehName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tasviyeh)).EndInit();
            this.groupControl_Tasviyeh.ResumeLayout(false);
            this.groupControl_Tasviyeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Nesiyeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sandogh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SefareshCakeMali)).EndInit();
            this.groupControl_SefareshCakeMali.ResumeLayout(false);
            this.groupControl_SefareshCakeMali.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Beyaneh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AvarezDarsad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SefareshTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Avarez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaliatDarsad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Maliat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Kerayeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Ezafat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Peik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Peik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintTahvilToDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sefareshCakeTahvilToCustomer_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sefareshCakeTahvilToDriver_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_SefareshList;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshBarcode;
        private DevExpress.XtraEditors.GroupControl groupControl_SefareshCakeSpec;
        private DevExpress.XtraEditors.LabelControl labelControl_OldFew;
        private DevExpress.XtraEditors.TextEdit textEdit_OldFew;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_TahvilDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.TextEdit textEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SefareshDate;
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
        private DevExpress.XtraEditors.GroupControl groupControl_Tasviyeh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SendToPos;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CartBank;
        private DevExpress.XtraEditors.LabelControl labelControl_Pos;
        private DevExpress.XtraEditors.TextEdit textEdit_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl_Naghd;
        private DevExpress.XtraEditors.TextEdit textEdit_Naghd;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sandogh;
        private DevExpress.XtraEditors.GroupControl groupControl_SefareshCakeMali;
        private DevExpress.XtraEditors.LabelControl labelControl_Kerayeh;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_Kerayeh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Ezafat;
        private DevExpress.XtraEditors.LabelControl labelControl_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_Few;
        private DevExpress.XtraEditors.LabelControl labelControl_Few;
        private DevExpress.XtraEditors.TextEdit textEdit_Price;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_OldTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_OldTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_OldPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_OldPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_AvarezDarsad;
        private DevExpress.XtraEditors.LabelControl labelControl_Avarez;
        private DevExpress.XtraEditors.TextEdit textEdit_Avarez;
        private DevExpress.XtraEditors.TextEdit textEdit_MaliatDarsad;
        private DevExpress.XtraEditors.LabelControl labelControl_MaliatDarsad;
        private DevExpress.XtraEditors.LabelControl labelControl_Maliat;
        private DevExpress.XtraEditors.TextEdit textEdit_Maliat;
        private DevExpress.XtraEditors.LabelControl labelControl_Discount;
        private DevExpress.XtraEditors.TextEdit textEdit_Discount;
        private DevExpress.XtraEditors.TextEdit textEdit_AvarezDarsad;
        private DevExpress.XtraEditors.LabelControl labelControl_Beyaneh;
        private DevExpress.XtraEditors.TextEdit textEdit_Beyaneh;
        private DevExpress.XtraEditors.LabelControl labelControl_GhabelePardakht;
        private DevExpress.XtraEditors.TextEdit textEdit_GhabelePardakht;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Peik;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Peik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Peik;
        private Stimulsoft.Report.StiReport stiReport_sefareshCakeTahvilToDriver;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintTahvilToDriver;
        private System.Windows.Forms.Timer ParsianTimer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_TahvilType;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToNesiyeh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToNesiyeh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToCart;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToCart;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToNaghd;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToNaghd;
        private DevExpress.XtraEditors.LabelControl labelControl_Nesiyeh;
        private DevExpress.XtraEditors.TextEdit textEdit_Nesiyeh;
        private Stimulsoft.Report.StiReport stiReport_sefareshCakeTahvilToCustomer;
        private stiDataSet.SefareshCakeTahvilToCustomer_DataSet sefareshCakeTahvilToCustomer_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private stiDataSet.SefareshCakeTahvilToDriver_DataSet sefareshCakeTahvilToDriver_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
    }
}
