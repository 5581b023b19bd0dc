using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace Welvevik.WinUI.Forms
{
    public partial class ReceptionForm : MySimpleBaseFixedForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceptionForm));
            this.labelControl_PazireshDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_PazireshDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_PazireshNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PazireshNumber = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FatherName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FatherName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SodoorLocation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SodoorLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BirthDay = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_BirthDay = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_Maghsad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Maghsad = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mabda = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Mabda = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Sex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Sex = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MosaferType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_MosaferType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_ReasonToTravel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ReasonToTravel = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Melliyat = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Melliyat = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewEghamat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewEghamat = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_RoomNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_RoomNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_RoomPriceInOneDay = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RoomPriceInOneDay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit_FewTakht = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewTakht = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Hamrahan = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SayerText = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_Sayer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CarteMelli = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Govahinameh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Shenasnameh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GozarNameh = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_SendToPos = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Pos = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_FNaghd = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Discount = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Discount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FNesieh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FNesieh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Pos = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Pos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FNaghd = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FNaghd = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_Gozarnameh = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_GozarnamehExpireDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_GozarnamehExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_GozarnamehType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_GozarnamehType = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_GozarnamehNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_GozarnamehNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_RoomPazireshType = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_CheckOutDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_CheckOutDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_CheckInDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_CheckInDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_KhodroPelak = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KhodroPelak = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KhodroColor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KhodroColor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KhodroType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KhodroType = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_ConvertDate = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_MiladiDate = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ConvertMiladiToShamsiDate = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_ShamsiDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl_Visa = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_VisaExpireDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_VisaExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_VisaType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VisaType = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VisaNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VisaNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_RoomPazireshType = new DevExpress.XtraEditors.LookUpEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.ParsianTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PazireshDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PazireshDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PazireshNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FatherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SodoorLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Maghsad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mabda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_MosaferType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReasonToTravel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Melliyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewEghamat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_RoomNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RoomPriceInOneDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewTakht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SayerText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CarteMelli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Govahinameh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Shenasnameh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GozarNameh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_FNaghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FNesieh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FNaghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Gozarnameh)).BeginInit();
            this.groupControl_Gozarnameh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_GozarnamehExpireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_GozarnamehExpireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GozarnamehType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GozarnamehNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroPelak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ConvertDate)).BeginInit();
            this.groupControl_ConvertDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MiladiDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ShamsiDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ShamsiDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Visa)).BeginInit();
            this.groupControl_Visa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_VisaExpireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_VisaExpireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VisaType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VisaNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_RoomPazireshType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 469);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(807, 55);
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
            // labelControl_PazireshDate
            // 
            this.labelControl_PazireshDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PazireshDate.Appearance.Options.UseFont = true;
            this.labelControl_PazireshDate.Location = new System.Drawing.Point(730, 10);
            this.labelControl_PazireshDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PazireshDate.Name = "labelControl_PazireshDate";
            this.labelControl_PazireshDate.Size = new System.Drawing.Size(61, 13);
            this.labelControl_PazireshDate.TabIndex = 18;
            this.labelControl_PazireshDate.Text = "تاریخ پذیرش :";
            // 
            // dateEdit_PazireshDate
            // 
            this.dateEdit_PazireshDate.EditValue = null;
            this.dateEdit_PazireshDate.Location = new System.Drawing.Point(618, 7);
            this.dateEdit_PazireshDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_PazireshDate.Name = "dateEdit_PazireshDate";
            this.dateEdit_PazireshDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_PazireshDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_PazireshDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_PazireshDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_PazireshDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_PazireshDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_PazireshDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_PazireshDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_PazireshDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_PazireshDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_PazireshDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_PazireshDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_PazireshDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_PazireshDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_PazireshDate.TabIndex = 17;
            // 
            // textEdit_PazireshNumber
            // 
            this.textEdit_PazireshNumber.EditValue = "";
            this.textEdit_PazireshNumber.Location = new System.Drawing.Point(423, 7);
            this.textEdit_PazireshNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PazireshNumber.Name = "textEdit_PazireshNumber";
            this.textEdit_PazireshNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PazireshNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_PazireshNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PazireshNumber.Properties.MaxLength = 20;
            this.textEdit_PazireshNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PazireshNumber.Size = new System.Drawing.Size(107, 20);
            this.textEdit_PazireshNumber.TabIndex = 20;
            // 
            // labelControl_PazireshNumber
            // 
            this.labelControl_PazireshNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PazireshNumber.Appearance.Options.UseFont = true;
            this.labelControl_PazireshNumber.Location = new System.Drawing.Point(536, 10);
            this.labelControl_PazireshNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PazireshNumber.Name = "labelControl_PazireshNumber";
            this.labelControl_PazireshNumber.Size = new System.Drawing.Size(70, 13);
            this.labelControl_PazireshNumber.TabIndex = 19;
            this.labelControl_PazireshNumber.Text = "شماره پذیرش :";
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(424, 30);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(301, 20);
            this.lookUpEdit_Customer.TabIndex = 22;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(730, 32);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(63, 13);
            this.labelControl_Customer.TabIndex = 21;
            this.labelControl_Customer.Text = "طرف حساب :";
            // 
            // textEdit_FatherName
            // 
            this.textEdit_FatherName.EditValue = "";
            this.textEdit_FatherName.Location = new System.Drawing.Point(618, 53);
            this.textEdit_FatherName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FatherName.Name = "textEdit_FatherName";
            this.textEdit_FatherName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FatherName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FatherName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FatherName.Properties.MaxLength = 50;
            this.textEdit_FatherName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_FatherName.Size = new System.Drawing.Size(107, 20);
            this.textEdit_FatherName.TabIndex = 25;
            // 
            // labelControl_FatherName
            // 
            this.labelControl_FatherName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FatherName.Appearance.Options.UseFont = true;
            this.labelControl_FatherName.Location = new System.Drawing.Point(730, 55);
            this.labelControl_FatherName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FatherName.Name = "labelControl_FatherName";
            this.labelControl_FatherName.Size = new System.Drawing.Size(36, 13);
            this.labelControl_FatherName.TabIndex = 24;
            this.labelControl_FatherName.Text = "نام پدر :";
            // 
            // textEdit_SodoorLocation
            // 
            this.textEdit_SodoorLocation.EditValue = "";
            this.textEdit_SodoorLocation.Location = new System.Drawing.Point(618, 74);
            this.textEdit_SodoorLocation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SodoorLocation.Name = "textEdit_SodoorLocation";
            this.textEdit_SodoorLocation.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SodoorLocation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SodoorLocation.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SodoorLocation.Properties.MaxLength = 50;
            this.textEdit_SodoorLocation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SodoorLocation.Size = new System.Drawing.Size(107, 20);
            this.textEdit_SodoorLocation.TabIndex = 27;
            // 
            // labelControl_SodoorLocation
            // 
            this.labelControl_SodoorLocation.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SodoorLocation.Appearance.Options.UseFont = true;
            this.labelControl_SodoorLocation.Location = new System.Drawing.Point(730, 76);
            this.labelControl_SodoorLocation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SodoorLocation.Name = "labelControl_SodoorLocation";
            this.labelControl_SodoorLocation.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SodoorLocation.TabIndex = 26;
            this.labelControl_SodoorLocation.Text = "محل صدور :";
            // 
            // labelControl_BirthDay
            // 
            this.labelControl_BirthDay.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_BirthDay.Appearance.Options.UseFont = true;
            this.labelControl_BirthDay.Location = new System.Drawing.Point(730, 99);
            this.labelControl_BirthDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BirthDay.Name = "labelControl_BirthDay";
            this.labelControl_BirthDay.Size = new System.Drawing.Size(48, 13);
            this.labelControl_BirthDay.TabIndex = 29;
            this.labelControl_BirthDay.Text = "تاریخ تولد :";
            // 
            // dateEdit_BirthDay
            // 
            this.dateEdit_BirthDay.EditValue = null;
            this.dateEdit_BirthDay.Location = new System.Drawing.Point(618, 97);
            this.dateEdit_BirthDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_BirthDay.Name = "dateEdit_BirthDay";
            this.dateEdit_BirthDay.Wellenia_ActivePlusMultiKeys = false;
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
            this.dateEdit_BirthDay.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_BirthDay.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_BirthDay.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_BirthDay.TabIndex = 28;
            // 
            // textEdit_Maghsad
            // 
            this.textEdit_Maghsad.EditValue = "";
            this.textEdit_Maghsad.Location = new System.Drawing.Point(618, 141);
            this.textEdit_Maghsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Maghsad.Name = "textEdit_Maghsad";
            this.textEdit_Maghsad.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Maghsad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Maghsad.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Maghsad.Properties.MaxLength = 50;
            this.textEdit_Maghsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Maghsad.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Maghsad.TabIndex = 33;
            // 
            // labelControl_Maghsad
            // 
            this.labelControl_Maghsad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Maghsad.Appearance.Options.UseFont = true;
            this.labelControl_Maghsad.Location = new System.Drawing.Point(730, 144);
            this.labelControl_Maghsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Maghsad.Name = "labelControl_Maghsad";
            this.labelControl_Maghsad.Size = new System.Drawing.Size(34, 13);
            this.labelControl_Maghsad.TabIndex = 32;
            this.labelControl_Maghsad.Text = "مقصد :";
            // 
            // textEdit_Mabda
            // 
            this.textEdit_Mabda.EditValue = "";
            this.textEdit_Mabda.Location = new System.Drawing.Point(619, 119);
            this.textEdit_Mabda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Mabda.Name = "textEdit_Mabda";
            this.textEdit_Mabda.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Mabda.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Mabda.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mabda.Properties.MaxLength = 50;
            this.textEdit_Mabda.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Mabda.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Mabda.TabIndex = 31;
            // 
            // labelControl_Mabda
            // 
            this.labelControl_Mabda.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Mabda.Appearance.Options.UseFont = true;
            this.labelControl_Mabda.Location = new System.Drawing.Point(731, 121);
            this.labelControl_Mabda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mabda.Name = "labelControl_Mabda";
            this.labelControl_Mabda.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Mabda.TabIndex = 30;
            this.labelControl_Mabda.Text = "مبدأ :";
            // 
            // comboBoxEdit_Sex
            // 
            this.comboBoxEdit_Sex.Location = new System.Drawing.Point(423, 54);
            this.comboBoxEdit_Sex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_Sex.Name = "comboBoxEdit_Sex";
            this.comboBoxEdit_Sex.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Sex.Properties.Items.AddRange(new object[] {
            "مرد",
            "زن"});
            this.comboBoxEdit_Sex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Sex.Size = new System.Drawing.Size(107, 20);
            this.comboBoxEdit_Sex.TabIndex = 34;
            // 
            // labelControl_Sex
            // 
            this.labelControl_Sex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Sex.Appearance.Options.UseFont = true;
            this.labelControl_Sex.Location = new System.Drawing.Point(536, 55);
            this.labelControl_Sex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sex.Name = "labelControl_Sex";
            this.labelControl_Sex.Size = new System.Drawing.Size(44, 13);
            this.labelControl_Sex.TabIndex = 35;
            this.labelControl_Sex.Text = "جنسیت :";
            // 
            // labelControl_MosaferType
            // 
            this.labelControl_MosaferType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MosaferType.Appearance.Options.UseFont = true;
            this.labelControl_MosaferType.Location = new System.Drawing.Point(536, 76);
            this.labelControl_MosaferType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MosaferType.Name = "labelControl_MosaferType";
            this.labelControl_MosaferType.Size = new System.Drawing.Size(56, 13);
            this.labelControl_MosaferType.TabIndex = 37;
            this.labelControl_MosaferType.Text = "نوع مسافر :";
            // 
            // comboBoxEdit_MosaferType
            // 
            this.comboBoxEdit_MosaferType.Location = new System.Drawing.Point(423, 75);
            this.comboBoxEdit_MosaferType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_MosaferType.Name = "comboBoxEdit_MosaferType";
            this.comboBoxEdit_MosaferType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_MosaferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_MosaferType.Properties.Items.AddRange(new object[] {
            "بدون ویزا",
            "با ویزا"});
            this.comboBoxEdit_MosaferType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_MosaferType.Size = new System.Drawing.Size(107, 20);
            this.comboBoxEdit_MosaferType.TabIndex = 36;
            this.comboBoxEdit_MosaferType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_MosaferType_SelectedIndexChanged);
            // 
            // textEdit_ReasonToTravel
            // 
            this.textEdit_ReasonToTravel.EditValue = "";
            this.textEdit_ReasonToTravel.Location = new System.Drawing.Point(423, 97);
            this.textEdit_ReasonToTravel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ReasonToTravel.Name = "textEdit_ReasonToTravel";
            this.textEdit_ReasonToTravel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ReasonToTravel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ReasonToTravel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ReasonToTravel.Properties.MaxLength = 50;
            this.textEdit_ReasonToTravel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ReasonToTravel.Size = new System.Drawing.Size(107, 20);
            this.textEdit_ReasonToTravel.TabIndex = 39;
            // 
            // labelControl_ReasonToTravel
            // 
            this.labelControl_ReasonToTravel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ReasonToTravel.Appearance.Options.UseFont = true;
            this.labelControl_ReasonToTravel.Location = new System.Drawing.Point(536, 99);
            this.labelControl_ReasonToTravel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ReasonToTravel.Name = "labelControl_ReasonToTravel";
            this.labelControl_ReasonToTravel.Size = new System.Drawing.Size(71, 13);
            this.labelControl_ReasonToTravel.TabIndex = 38;
            this.labelControl_ReasonToTravel.Text = "علت مسافرت :";
            // 
            // lookUpEdit_Melliyat
            // 
            this.lookUpEdit_Melliyat.Location = new System.Drawing.Point(424, 119);
            this.lookUpEdit_Melliyat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Melliyat.Name = "lookUpEdit_Melliyat";
            this.lookUpEdit_Melliyat.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Melliyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Melliyat.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Melliyat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Melliyat.Size = new System.Drawing.Size(107, 20);
            this.lookUpEdit_Melliyat.TabIndex = 41;
            this.lookUpEdit_Melliyat.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Melliyat_QueryPopUp);
            this.lookUpEdit_Melliyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Melliyat_KeyPress);
            // 
            // labelControl_Melliyat
            // 
            this.labelControl_Melliyat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Melliyat.Appearance.Options.UseFont = true;
            this.labelControl_Melliyat.Location = new System.Drawing.Point(536, 121);
            this.labelControl_Melliyat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Melliyat.Name = "labelControl_Melliyat";
            this.labelControl_Melliyat.Size = new System.Drawing.Size(36, 13);
            this.labelControl_Melliyat.TabIndex = 40;
            this.labelControl_Melliyat.Text = "تابعیت :";
            // 
            // spinEdit_FewEghamat
            // 
            this.spinEdit_FewEghamat.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewEghamat.Location = new System.Drawing.Point(673, 162);
            this.spinEdit_FewEghamat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewEghamat.Name = "spinEdit_FewEghamat";
            this.spinEdit_FewEghamat.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewEghamat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewEghamat.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewEghamat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewEghamat.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewEghamat.Properties.MaxLength = 3;
            this.spinEdit_FewEghamat.Properties.MaxValue = new decimal(new int[] {
            366,
            0,
            0,
            0});
            this.spinEdit_FewEghamat.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewEghamat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewEghamat.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FewEghamat.TabIndex = 52;
            this.spinEdit_FewEghamat.EditValueChanged += new System.EventHandler(this.spinEdit_FewEghamat_EditValueChanged);
            // 
            // labelControl_FewEghamat
            // 
            this.labelControl_FewEghamat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewEghamat.Appearance.Options.UseFont = true;
            this.labelControl_FewEghamat.Location = new System.Drawing.Point(730, 165);
            this.labelControl_FewEghamat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewEghamat.Name = "labelControl_FewEghamat";
            this.labelControl_FewEghamat.Size = new System.Drawing.Size(58, 13);
            this.labelControl_FewEghamat.TabIndex = 51;
            this.labelControl_FewEghamat.Text = "مدت اقامت :";
            // 
            // lookUpEdit_RoomNumber
            // 
            this.lookUpEdit_RoomNumber.Location = new System.Drawing.Point(423, 141);
            this.lookUpEdit_RoomNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_RoomNumber.Name = "lookUpEdit_RoomNumber";
            this.lookUpEdit_RoomNumber.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_RoomNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_RoomNumber.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_RoomNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_RoomNumber.Size = new System.Drawing.Size(107, 20);
            this.lookUpEdit_RoomNumber.TabIndex = 54;
            this.lookUpEdit_RoomNumber.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_RoomNumber_QueryPopUp);
            this.lookUpEdit_RoomNumber.EditValueChanged += new System.EventHandler(this.lookUpEdit_RoomNumber_EditValueChanged);
            // 
            // labelControl_RoomNumber
            // 
            this.labelControl_RoomNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_RoomNumber.Appearance.Options.UseFont = true;
            this.labelControl_RoomNumber.Location = new System.Drawing.Point(536, 144);
            this.labelControl_RoomNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RoomNumber.Name = "labelControl_RoomNumber";
            this.labelControl_RoomNumber.Size = new System.Drawing.Size(26, 13);
            this.labelControl_RoomNumber.TabIndex = 53;
            this.labelControl_RoomNumber.Text = "اتاق :";
            // 
            // labelControl_RoomPriceInOneDay
            // 
            this.labelControl_RoomPriceInOneDay.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RoomPriceInOneDay.Appearance.Options.UseFont = true;
            this.labelControl_RoomPriceInOneDay.Location = new System.Drawing.Point(536, 186);
            this.labelControl_RoomPriceInOneDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RoomPriceInOneDay.Name = "labelControl_RoomPriceInOneDay";
            this.labelControl_RoomPriceInOneDay.Size = new System.Drawing.Size(55, 13);
            this.labelControl_RoomPriceInOneDay.TabIndex = 57;
            this.labelControl_RoomPriceInOneDay.Text = "قیمت اتاق :";
            // 
            // textEdit_RoomPriceInOneDay
            // 
            this.textEdit_RoomPriceInOneDay.EditValue = "0";
            this.textEdit_RoomPriceInOneDay.Location = new System.Drawing.Point(424, 184);
            this.textEdit_RoomPriceInOneDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RoomPriceInOneDay.Name = "textEdit_RoomPriceInOneDay";
            this.textEdit_RoomPriceInOneDay.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_RoomPriceInOneDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RoomPriceInOneDay.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RoomPriceInOneDay.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_RoomPriceInOneDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_RoomPriceInOneDay.Properties.EditFormat.FormatString = "N0";
            this.textEdit_RoomPriceInOneDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_RoomPriceInOneDay.Properties.Mask.BeepOnError = true;
            this.textEdit_RoomPriceInOneDay.Properties.Mask.EditMask = "N0";
            this.textEdit_RoomPriceInOneDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_RoomPriceInOneDay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_RoomPriceInOneDay.Properties.MaxLength = 13;
            this.textEdit_RoomPriceInOneDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RoomPriceInOneDay.Size = new System.Drawing.Size(106, 20);
            this.textEdit_RoomPriceInOneDay.TabIndex = 56;
            this.textEdit_RoomPriceInOneDay.EditValueChanged += new System.EventHandler(this.textEdit_RoomPriceInOneDay_EditValueChanged);
            this.textEdit_RoomPriceInOneDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_RoomPriceInOneDay_KeyPress);
            // 
            // labelControl_TotalPrice
            // 
            this.labelControl_TotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_TotalPrice.Location = new System.Drawing.Point(730, 444);
            this.labelControl_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TotalPrice.Name = "labelControl_TotalPrice";
            this.labelControl_TotalPrice.Size = new System.Drawing.Size(43, 13);
            this.labelControl_TotalPrice.TabIndex = 59;
            this.labelControl_TotalPrice.Text = "مبلغ کل :";
            // 
            // textEdit_TotalPrice
            // 
            this.textEdit_TotalPrice.EditValue = "0";
            this.textEdit_TotalPrice.Location = new System.Drawing.Point(619, 443);
            this.textEdit_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.textEdit_TotalPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_TotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_TotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_TotalPrice.Properties.MaxLength = 13;
            this.textEdit_TotalPrice.Properties.ReadOnly = true;
            this.textEdit_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalPrice.Size = new System.Drawing.Size(106, 20);
            this.textEdit_TotalPrice.TabIndex = 58;
            this.textEdit_TotalPrice.EditValueChanged += new System.EventHandler(this.textEdit_TotalPrice_EditValueChanged);
            // 
            // spinEdit_FewTakht
            // 
            this.spinEdit_FewTakht.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewTakht.Location = new System.Drawing.Point(478, 162);
            this.spinEdit_FewTakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewTakht.Name = "spinEdit_FewTakht";
            this.spinEdit_FewTakht.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewTakht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.spinEdit_FewTakht.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewTakht.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewTakht.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewTakht.Properties.MaxLength = 2;
            this.spinEdit_FewTakht.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewTakht.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewTakht.Properties.ReadOnly = true;
            this.spinEdit_FewTakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewTakht.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FewTakht.TabIndex = 68;
            // 
            // labelControl_FewTakht
            // 
            this.labelControl_FewTakht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FewTakht.Appearance.Options.UseFont = true;
            this.labelControl_FewTakht.Location = new System.Drawing.Point(536, 165);
            this.labelControl_FewTakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewTakht.Name = "labelControl_FewTakht";
            this.labelControl_FewTakht.Size = new System.Drawing.Size(53, 13);
            this.labelControl_FewTakht.TabIndex = 67;
            this.labelControl_FewTakht.Text = "تعداد تخت :";
            // 
            // simpleButton_Hamrahan
            // 
            this.simpleButton_Hamrahan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Hamrahan.Appearance.Options.UseFont = true;
            this.simpleButton_Hamrahan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Hamrahan.ImageOptions.Image")));
            this.simpleButton_Hamrahan.Location = new System.Drawing.Point(618, 184);
            this.simpleButton_Hamrahan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Hamrahan.Name = "simpleButton_Hamrahan";
            this.simpleButton_Hamrahan.Size = new System.Drawing.Size(177, 25);
            this.simpleButton_Hamrahan.TabIndex = 69;
            this.simpleButton_Hamrahan.Text = "ثبت همراهان";
            this.simpleButton_Hamrahan.Click += new System.EventHandler(this.simpleButton_Hamrahan_Click);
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
            this.groupControl1.Location = new System.Drawing.Point(426, 223);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(369, 81);
            this.groupControl1.TabIndex = 70;
            this.groupControl1.Text = "مدارک مهمان";
            // 
            // textEdit_SayerText
            // 
            this.textEdit_SayerText.EditValue = "";
            this.textEdit_SayerText.Location = new System.Drawing.Point(8, 50);
            this.textEdit_SayerText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SayerText.Name = "textEdit_SayerText";
            this.textEdit_SayerText.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SayerText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SayerText.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SayerText.Properties.MaxLength = 50;
            this.textEdit_SayerText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SayerText.Size = new System.Drawing.Size(266, 20);
            this.textEdit_SayerText.TabIndex = 71;
            // 
            // checkEdit_Sayer
            // 
            this.checkEdit_Sayer.Location = new System.Drawing.Point(279, 50);
            this.checkEdit_Sayer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Sayer.Name = "checkEdit_Sayer";
            this.checkEdit_Sayer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Sayer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Sayer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Sayer.Properties.Caption = "سایر مدارک";
            this.checkEdit_Sayer.Size = new System.Drawing.Size(77, 19);
            this.checkEdit_Sayer.TabIndex = 65;
            // 
            // checkEdit_CarteMelli
            // 
            this.checkEdit_CarteMelli.Location = new System.Drawing.Point(4, 26);
            this.checkEdit_CarteMelli.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_CarteMelli.Name = "checkEdit_CarteMelli";
            this.checkEdit_CarteMelli.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CarteMelli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CarteMelli.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CarteMelli.Properties.Caption = "کارت ملی";
            this.checkEdit_CarteMelli.Size = new System.Drawing.Size(81, 19);
            this.checkEdit_CarteMelli.TabIndex = 63;
            // 
            // checkEdit_Govahinameh
            // 
            this.checkEdit_Govahinameh.Location = new System.Drawing.Point(111, 26);
            this.checkEdit_Govahinameh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Govahinameh.Name = "checkEdit_Govahinameh";
            this.checkEdit_Govahinameh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Govahinameh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Govahinameh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Govahinameh.Properties.Caption = "گواهینامه";
            this.checkEdit_Govahinameh.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_Govahinameh.TabIndex = 62;
            // 
            // checkEdit_Shenasnameh
            // 
            this.checkEdit_Shenasnameh.Location = new System.Drawing.Point(203, 26);
            this.checkEdit_Shenasnameh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Shenasnameh.Name = "checkEdit_Shenasnameh";
            this.checkEdit_Shenasnameh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Shenasnameh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Shenasnameh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Shenasnameh.Properties.Caption = "شناسنامه";
            this.checkEdit_Shenasnameh.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_Shenasnameh.TabIndex = 61;
            // 
            // checkEdit_GozarNameh
            // 
            this.checkEdit_GozarNameh.Location = new System.Drawing.Point(295, 26);
            this.checkEdit_GozarNameh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GozarNameh.Name = "checkEdit_GozarNameh";
            this.checkEdit_GozarNameh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GozarNameh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GozarNameh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GozarNameh.Properties.Caption = "گذرنامه";
            this.checkEdit_GozarNameh.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_GozarNameh.TabIndex = 60;
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.simpleButton_SendToPos);
            this.groupControl2.Controls.Add(this.lookUpEdit_Pos);
            this.groupControl2.Controls.Add(this.lookUpEdit_FNaghd);
            this.groupControl2.Controls.Add(this.labelControl_Discount);
            this.groupControl2.Controls.Add(this.textEdit_Discount);
            this.groupControl2.Controls.Add(this.labelControl_FNesieh);
            this.groupControl2.Controls.Add(this.textEdit_FNesieh);
            this.groupControl2.Controls.Add(this.labelControl_Pos);
            this.groupControl2.Controls.Add(this.textEdit_Pos);
            this.groupControl2.Controls.Add(this.labelControl_FNaghd);
            this.groupControl2.Controls.Add(this.textEdit_FNaghd);
            this.groupControl2.Location = new System.Drawing.Point(426, 310);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(369, 128);
            this.groupControl2.TabIndex = 72;
            this.groupControl2.Text = "پیش پرداخت";
            // 
            // simpleButton_SendToPos
            // 
            this.simpleButton_SendToPos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_SendToPos.Appearance.Options.UseFont = true;
            this.simpleButton_SendToPos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SendToPos.ImageOptions.Image")));
            this.simpleButton_SendToPos.Location = new System.Drawing.Point(8, 73);
            this.simpleButton_SendToPos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SendToPos.Name = "simpleButton_SendToPos";
            this.simpleButton_SendToPos.Size = new System.Drawing.Size(109, 24);
            this.simpleButton_SendToPos.TabIndex = 88;
            this.simpleButton_SendToPos.Text = "ارسال";
            this.simpleButton_SendToPos.Click += new System.EventHandler(this.simpleButton_SendToPos_Click);
            // 
            // lookUpEdit_Pos
            // 
            this.lookUpEdit_Pos.Location = new System.Drawing.Point(8, 52);
            this.lookUpEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Pos.Name = "lookUpEdit_Pos";
            this.lookUpEdit_Pos.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Pos.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Pos.Size = new System.Drawing.Size(179, 20);
            this.lookUpEdit_Pos.TabIndex = 75;
            this.lookUpEdit_Pos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Pos_QueryPopUp);
            // 
            // lookUpEdit_FNaghd
            // 
            this.lookUpEdit_FNaghd.Location = new System.Drawing.Point(8, 29);
            this.lookUpEdit_FNaghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_FNaghd.Name = "lookUpEdit_FNaghd";
            this.lookUpEdit_FNaghd.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_FNaghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_FNaghd.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_FNaghd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_FNaghd.Size = new System.Drawing.Size(179, 20);
            this.lookUpEdit_FNaghd.TabIndex = 74;
            this.lookUpEdit_FNaghd.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_FNaghd_QueryPopUp);
            // 
            // labelControl_Discount
            // 
            this.labelControl_Discount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Discount.Appearance.Options.UseFont = true;
            this.labelControl_Discount.Location = new System.Drawing.Point(304, 100);
            this.labelControl_Discount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Discount.Name = "labelControl_Discount";
            this.labelControl_Discount.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Discount.TabIndex = 65;
            this.labelControl_Discount.Text = "تخفیف :";
            // 
            // textEdit_Discount
            // 
            this.textEdit_Discount.EditValue = "0";
            this.textEdit_Discount.Location = new System.Drawing.Point(192, 98);
            this.textEdit_Discount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Discount.Name = "textEdit_Discount";
            this.textEdit_Discount.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Discount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.textEdit_Discount.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Discount.TabIndex = 64;
            this.textEdit_Discount.EditValueChanged += new System.EventHandler(this.textEdit_Discount_EditValueChanged);
            this.textEdit_Discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Discount_KeyDown);
            this.textEdit_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Discount_KeyPress);
            // 
            // labelControl_FNesieh
            // 
            this.labelControl_FNesieh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FNesieh.Appearance.Options.UseFont = true;
            this.labelControl_FNesieh.Location = new System.Drawing.Point(304, 78);
            this.labelControl_FNesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FNesieh.Name = "labelControl_FNesieh";
            this.labelControl_FNesieh.Size = new System.Drawing.Size(32, 13);
            this.labelControl_FNesieh.TabIndex = 63;
            this.labelControl_FNesieh.Text = "نسیه :";
            // 
            // textEdit_FNesieh
            // 
            this.textEdit_FNesieh.EditValue = "0";
            this.textEdit_FNesieh.Location = new System.Drawing.Point(192, 76);
            this.textEdit_FNesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FNesieh.Name = "textEdit_FNesieh";
            this.textEdit_FNesieh.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_FNesieh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FNesieh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FNesieh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_FNesieh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FNesieh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_FNesieh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FNesieh.Properties.Mask.BeepOnError = true;
            this.textEdit_FNesieh.Properties.Mask.EditMask = "N0";
            this.textEdit_FNesieh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FNesieh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FNesieh.Properties.MaxLength = 13;
            this.textEdit_FNesieh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FNesieh.Size = new System.Drawing.Size(107, 20);
            this.textEdit_FNesieh.TabIndex = 62;
            this.textEdit_FNesieh.EditValueChanged += new System.EventHandler(this.textEdit_FNesieh_EditValueChanged);
            this.textEdit_FNesieh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_FNesieh_KeyDown);
            this.textEdit_FNesieh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FNesieh_KeyPress);
            // 
            // labelControl_Pos
            // 
            this.labelControl_Pos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Pos.Appearance.Options.UseFont = true;
            this.labelControl_Pos.Location = new System.Drawing.Point(304, 54);
            this.labelControl_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Pos.Name = "labelControl_Pos";
            this.labelControl_Pos.Size = new System.Drawing.Size(53, 13);
            this.labelControl_Pos.TabIndex = 61;
            this.labelControl_Pos.Text = "کارت خوان :";
            // 
            // textEdit_Pos
            // 
            this.textEdit_Pos.EditValue = "0";
            this.textEdit_Pos.Location = new System.Drawing.Point(192, 52);
            this.textEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Pos.Name = "textEdit_Pos";
            this.textEdit_Pos.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.textEdit_Pos.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Pos.TabIndex = 60;
            this.textEdit_Pos.EditValueChanged += new System.EventHandler(this.textEdit_Pos_EditValueChanged);
            this.textEdit_Pos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Pos_KeyDown);
            this.textEdit_Pos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Pos_KeyPress);
            // 
            // labelControl_FNaghd
            // 
            this.labelControl_FNaghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FNaghd.Appearance.Options.UseFont = true;
            this.labelControl_FNaghd.Location = new System.Drawing.Point(304, 32);
            this.labelControl_FNaghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FNaghd.Name = "labelControl_FNaghd";
            this.labelControl_FNaghd.Size = new System.Drawing.Size(22, 13);
            this.labelControl_FNaghd.TabIndex = 59;
            this.labelControl_FNaghd.Text = "نقد :";
            // 
            // textEdit_FNaghd
            // 
            this.textEdit_FNaghd.EditValue = "0";
            this.textEdit_FNaghd.Location = new System.Drawing.Point(192, 29);
            this.textEdit_FNaghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FNaghd.Name = "textEdit_FNaghd";
            this.textEdit_FNaghd.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_FNaghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FNaghd.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FNaghd.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_FNaghd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FNaghd.Properties.EditFormat.FormatString = "N0";
            this.textEdit_FNaghd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FNaghd.Properties.Mask.BeepOnError = true;
            this.textEdit_FNaghd.Properties.Mask.EditMask = "N0";
            this.textEdit_FNaghd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FNaghd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FNaghd.Properties.MaxLength = 13;
            this.textEdit_FNaghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FNaghd.Size = new System.Drawing.Size(107, 20);
            this.textEdit_FNaghd.TabIndex = 58;
            this.textEdit_FNaghd.EditValueChanged += new System.EventHandler(this.textEdit_FNaghd_EditValueChanged);
            this.textEdit_FNaghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_FNaghd_KeyDown);
            this.textEdit_FNaghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FNaghd_KeyPress);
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
            this.groupControl_Gozarnameh.Location = new System.Drawing.Point(10, 138);
            this.groupControl_Gozarnameh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Gozarnameh.Name = "groupControl_Gozarnameh";
            this.groupControl_Gozarnameh.Size = new System.Drawing.Size(178, 98);
            this.groupControl_Gozarnameh.TabIndex = 73;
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
            this.dateEdit_GozarnamehExpireDate.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_GozarnamehExpireDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_GozarnamehExpireDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_GozarnamehExpireDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_GozarnamehExpireDate.TabIndex = 34;
            // 
            // textEdit_GozarnamehType
            // 
            this.textEdit_GozarnamehType.EditValue = "";
            this.textEdit_GozarnamehType.Location = new System.Drawing.Point(4, 50);
            this.textEdit_GozarnamehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GozarnamehType.Name = "textEdit_GozarnamehType";
            this.textEdit_GozarnamehType.Wellenia_ActivePlusMultiKeys = false;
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
            this.textEdit_GozarnamehNumber.Wellenia_ActivePlusMultiKeys = false;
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
            // labelControl_RoomPazireshType
            // 
            this.labelControl_RoomPazireshType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_RoomPazireshType.Appearance.Options.UseFont = true;
            this.labelControl_RoomPazireshType.Location = new System.Drawing.Point(357, 10);
            this.labelControl_RoomPazireshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RoomPazireshType.Name = "labelControl_RoomPazireshType";
            this.labelControl_RoomPazireshType.Size = new System.Drawing.Size(55, 13);
            this.labelControl_RoomPazireshType.TabIndex = 75;
            this.labelControl_RoomPazireshType.Text = "نوع پذیرش :";
            // 
            // groupControl4
            // 
            this.groupControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl4.Appearance.Options.UseFont = true;
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl4.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl4.Controls.Add(this.labelControl_CheckOutDate);
            this.groupControl4.Controls.Add(this.dateEdit_CheckOutDate);
            this.groupControl4.Controls.Add(this.labelControl_CheckInDate);
            this.groupControl4.Controls.Add(this.dateEdit_CheckInDate);
            this.groupControl4.Location = new System.Drawing.Point(194, 138);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(225, 80);
            this.groupControl4.TabIndex = 74;
            this.groupControl4.Text = "CheckIn   /   CheckOut";
            // 
            // labelControl_CheckOutDate
            // 
            this.labelControl_CheckOutDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CheckOutDate.Appearance.Options.UseFont = true;
            this.labelControl_CheckOutDate.Location = new System.Drawing.Point(136, 57);
            this.labelControl_CheckOutDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CheckOutDate.Name = "labelControl_CheckOutDate";
            this.labelControl_CheckOutDate.Size = new System.Drawing.Size(55, 13);
            this.labelControl_CheckOutDate.TabIndex = 22;
            this.labelControl_CheckOutDate.Text = "تاریخ خروج :";
            // 
            // dateEdit_CheckOutDate
            // 
            this.dateEdit_CheckOutDate.EditValue = null;
            this.dateEdit_CheckOutDate.Location = new System.Drawing.Point(24, 54);
            this.dateEdit_CheckOutDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CheckOutDate.Name = "dateEdit_CheckOutDate";
            this.dateEdit_CheckOutDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_CheckOutDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CheckOutDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_CheckOutDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CheckOutDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckOutDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckOutDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CheckOutDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckOutDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_CheckOutDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckOutDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CheckOutDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_CheckOutDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CheckOutDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_CheckOutDate.TabIndex = 21;
            // 
            // labelControl_CheckInDate
            // 
            this.labelControl_CheckInDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CheckInDate.Appearance.Options.UseFont = true;
            this.labelControl_CheckInDate.Location = new System.Drawing.Point(136, 34);
            this.labelControl_CheckInDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CheckInDate.Name = "labelControl_CheckInDate";
            this.labelControl_CheckInDate.Size = new System.Drawing.Size(50, 13);
            this.labelControl_CheckInDate.TabIndex = 20;
            this.labelControl_CheckInDate.Text = "تاریخ ورود :";
            // 
            // dateEdit_CheckInDate
            // 
            this.dateEdit_CheckInDate.EditValue = null;
            this.dateEdit_CheckInDate.Location = new System.Drawing.Point(24, 32);
            this.dateEdit_CheckInDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CheckInDate.Name = "dateEdit_CheckInDate";
            this.dateEdit_CheckInDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_CheckInDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CheckInDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_CheckInDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CheckInDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckInDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckInDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CheckInDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckInDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_CheckInDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckInDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CheckInDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_CheckInDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CheckInDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_CheckInDate.TabIndex = 19;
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
            this.groupControl5.Location = new System.Drawing.Point(194, 223);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(225, 115);
            this.groupControl5.TabIndex = 74;
            this.groupControl5.Text = "مشخصات اتومبیل";
            // 
            // textEdit_KhodroPelak
            // 
            this.textEdit_KhodroPelak.EditValue = "";
            this.textEdit_KhodroPelak.Location = new System.Drawing.Point(5, 84);
            this.textEdit_KhodroPelak.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KhodroPelak.Name = "textEdit_KhodroPelak";
            this.textEdit_KhodroPelak.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KhodroPelak.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KhodroPelak.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KhodroPelak.Properties.MaxLength = 20;
            this.textEdit_KhodroPelak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_KhodroPelak.Size = new System.Drawing.Size(180, 20);
            this.textEdit_KhodroPelak.TabIndex = 31;
            // 
            // labelControl_KhodroPelak
            // 
            this.labelControl_KhodroPelak.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KhodroPelak.Appearance.Options.UseFont = true;
            this.labelControl_KhodroPelak.Location = new System.Drawing.Point(192, 86);
            this.labelControl_KhodroPelak.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhodroPelak.Name = "labelControl_KhodroPelak";
            this.labelControl_KhodroPelak.Size = new System.Drawing.Size(28, 13);
            this.labelControl_KhodroPelak.TabIndex = 30;
            this.labelControl_KhodroPelak.Text = "پلاک :";
            // 
            // textEdit_KhodroColor
            // 
            this.textEdit_KhodroColor.EditValue = "";
            this.textEdit_KhodroColor.Location = new System.Drawing.Point(5, 61);
            this.textEdit_KhodroColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KhodroColor.Name = "textEdit_KhodroColor";
            this.textEdit_KhodroColor.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KhodroColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KhodroColor.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KhodroColor.Properties.MaxLength = 20;
            this.textEdit_KhodroColor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_KhodroColor.Size = new System.Drawing.Size(180, 20);
            this.textEdit_KhodroColor.TabIndex = 29;
            // 
            // labelControl_KhodroColor
            // 
            this.labelControl_KhodroColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KhodroColor.Appearance.Options.UseFont = true;
            this.labelControl_KhodroColor.Location = new System.Drawing.Point(192, 63);
            this.labelControl_KhodroColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhodroColor.Name = "labelControl_KhodroColor";
            this.labelControl_KhodroColor.Size = new System.Drawing.Size(25, 13);
            this.labelControl_KhodroColor.TabIndex = 28;
            this.labelControl_KhodroColor.Text = "رنگ :";
            // 
            // textEdit_KhodroType
            // 
            this.textEdit_KhodroType.EditValue = "";
            this.textEdit_KhodroType.Location = new System.Drawing.Point(5, 38);
            this.textEdit_KhodroType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KhodroType.Name = "textEdit_KhodroType";
            this.textEdit_KhodroType.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KhodroType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KhodroType.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KhodroType.Properties.MaxLength = 20;
            this.textEdit_KhodroType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_KhodroType.Size = new System.Drawing.Size(180, 20);
            this.textEdit_KhodroType.TabIndex = 27;
            // 
            // labelControl_KhodroType
            // 
            this.labelControl_KhodroType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KhodroType.Appearance.Options.UseFont = true;
            this.labelControl_KhodroType.Location = new System.Drawing.Point(192, 41);
            this.labelControl_KhodroType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhodroType.Name = "labelControl_KhodroType";
            this.labelControl_KhodroType.Size = new System.Drawing.Size(22, 13);
            this.labelControl_KhodroType.TabIndex = 26;
            this.labelControl_KhodroType.Text = "نوع :";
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
            this.groupControl_ConvertDate.Location = new System.Drawing.Point(10, 341);
            this.groupControl_ConvertDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ConvertDate.Name = "groupControl_ConvertDate";
            this.groupControl_ConvertDate.Size = new System.Drawing.Size(408, 62);
            this.groupControl_ConvertDate.TabIndex = 74;
            this.groupControl_ConvertDate.Text = "تبدیل تاریخ میلادی به شمسی";
            // 
            // textEdit_MiladiDate
            // 
            this.textEdit_MiladiDate.EditValue = "";
            this.textEdit_MiladiDate.Location = new System.Drawing.Point(189, 29);
            this.textEdit_MiladiDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MiladiDate.Name = "textEdit_MiladiDate";
            this.textEdit_MiladiDate.Wellenia_ActivePlusMultiKeys = false;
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
            this.simpleButton_ConvertMiladiToShamsiDate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ConvertMiladiToShamsiDate.ImageOptions.Image")));
            this.simpleButton_ConvertMiladiToShamsiDate.Location = new System.Drawing.Point(117, 26);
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
            this.dateEdit_ShamsiDate.Location = new System.Drawing.Point(4, 29);
            this.dateEdit_ShamsiDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ShamsiDate.Name = "dateEdit_ShamsiDate";
            this.dateEdit_ShamsiDate.Wellenia_ActivePlusMultiKeys = false;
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
            this.dateEdit_ShamsiDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_ShamsiDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ShamsiDate.Properties.ReadOnly = true;
            this.dateEdit_ShamsiDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_ShamsiDate.TabIndex = 35;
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
            this.groupControl_Visa.Location = new System.Drawing.Point(10, 240);
            this.groupControl_Visa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Visa.Name = "groupControl_Visa";
            this.groupControl_Visa.Size = new System.Drawing.Size(178, 98);
            this.groupControl_Visa.TabIndex = 74;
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
            this.dateEdit_VisaExpireDate.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_VisaExpireDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_VisaExpireDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_VisaExpireDate.Size = new System.Drawing.Size(107, 20);
            this.dateEdit_VisaExpireDate.TabIndex = 34;
            // 
            // textEdit_VisaType
            // 
            this.textEdit_VisaType.EditValue = "";
            this.textEdit_VisaType.Location = new System.Drawing.Point(4, 50);
            this.textEdit_VisaType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VisaType.Name = "textEdit_VisaType";
            this.textEdit_VisaType.Wellenia_ActivePlusMultiKeys = false;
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
            this.textEdit_VisaNumber.Wellenia_ActivePlusMultiKeys = false;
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
            // textEdit_Description
            // 
            this.textEdit_Description.EditValue = "";
            this.textEdit_Description.Location = new System.Drawing.Point(10, 407);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Description.Size = new System.Drawing.Size(353, 20);
            this.textEdit_Description.TabIndex = 77;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(369, 408);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 76;
            this.labelControl_Description.Text = "توضیحات :";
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
            this.pictureEdit1.Size = new System.Drawing.Size(178, 123);
            this.pictureEdit1.TabIndex = 78;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl29.Appearance.Options.UseBackColor = true;
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.LineVisible = true;
            this.labelControl29.Location = new System.Drawing.Point(194, 31);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(225, 102);
            this.labelControl29.TabIndex = 80;
            this.labelControl29.Text = "فرم ثبت مشخصات مهمان  REGISTER CARD";
            // 
            // lookUpEdit_RoomPazireshType
            // 
            this.lookUpEdit_RoomPazireshType.Location = new System.Drawing.Point(194, 7);
            this.lookUpEdit_RoomPazireshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_RoomPazireshType.Name = "lookUpEdit_RoomPazireshType";
            this.lookUpEdit_RoomPazireshType.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_RoomPazireshType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_RoomPazireshType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_RoomPazireshType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_RoomPazireshType.Size = new System.Drawing.Size(159, 20);
            this.lookUpEdit_RoomPazireshType.TabIndex = 81;
            this.lookUpEdit_RoomPazireshType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_RoomPazireshType_QueryPopUp);
            this.lookUpEdit_RoomPazireshType.EditValueChanged += new System.EventHandler(this.lookUpEdit_RoomPazireshType_EditValueChanged);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ParsianTimer
            // 
            this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
            // 
            // ReceptionForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 524);
            this.Controls.Add(this.lookUpEdit_RoomPazireshType);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.groupControl_Visa);
            this.Controls.Add(this.groupControl_ConvertDate);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.labelControl_RoomPazireshType);
            this.Controls.Add(this.groupControl_Gozarnameh);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.simpleButton_Hamrahan);
            this.Controls.Add(this.spinEdit_FewTakht);
            this.Controls.Add(this.labelControl_FewTakht);
            this.Controls.Add(this.labelControl_TotalPrice);
            this.Controls.Add(this.textEdit_TotalPrice);
            this.Controls.Add(this.labelControl_RoomPriceInOneDay);
            this.Controls.Add(this.textEdit_RoomPriceInOneDay);
            this.Controls.Add(this.lookUpEdit_RoomNumber);
            this.Controls.Add(this.labelControl_RoomNumber);
            this.Controls.Add(this.spinEdit_FewEghamat);
            this.Controls.Add(this.labelControl_FewEghamat);
            this.Controls.Add(this.lookUpEdit_Melliyat);
            this.Controls.Add(this.labelControl_Melliyat);
            this.Controls.Add(this.textEdit_ReasonToTravel);
            this.Controls.Add(this.labelControl_ReasonToTravel);
            this.Controls.Add(this.labelControl_MosaferType);
            this.Controls.Add(this.comboBoxEdit_MosaferType);
            this.Controls.Add(this.labelControl_Sex);
            this.Controls.Add(this.comboBoxEdit_Sex);
            this.Controls.Add(this.textEdit_Maghsad);
            this.Controls.Add(this.labelControl_Maghsad);
            this.Controls.Add(this.textEdit_Mabda);
            this.Controls.Add(this.labelControl_Mabda);
            this.Controls.Add(this.labelControl_BirthDay);
            this.Controls.Add(this.dateEdit_BirthDay);
            this.Controls.Add(this.textEdit_SodoorLocation);
            this.Controls.Add(this.labelControl_SodoorLocation);
            this.Controls.Add(this.textEdit_FatherName);
            this.Controls.Add(this.labelControl_FatherName);
            this.Controls.Add(this.lookUpEdit_Customer);
            this.Controls.Add(this.labelControl_Customer);
            this.Controls.Add(this.textEdit_PazireshNumber);
            this.Controls.Add(this.labelControl_PazireshNumber);
            this.Controls.Add(this.labelControl_PazireshDate);
            this.Controls.Add(this.dateEdit_PazireshDate);
            this.Name = "ReceptionForm";
            this.Text = "ReceptionForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceptionForm_FormClosing);
            this.Load += new System.EventHandler(this.ReceptionForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.dateEdit_PazireshDate, 0);
            this.Controls.SetChildIndex(this.labelControl_PazireshDate, 0);
            this.Controls.SetChildIndex(this.labelControl_PazireshNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_PazireshNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.Controls.SetChildIndex(this.labelControl_FatherName, 0);
            this.Controls.SetChildIndex(this.textEdit_FatherName, 0);
            this.Controls.SetChildIndex(this.labelControl_SodoorLocation, 0);
            this.Controls.SetChildIndex(this.textEdit_SodoorLocation, 0);
            this.Controls.SetChildIndex(this.dateEdit_BirthDay, 0);
            this.Controls.SetChildIndex(this.labelControl_BirthDay, 0);
            this.Controls.SetChildIndex(this.labelControl_Mabda, 0);
            this.Controls.SetChildIndex(this.textEdit_Mabda, 0);
            this.Controls.SetChildIndex(this.labelControl_Maghsad, 0);
            this.Controls.SetChildIndex(this.textEdit_Maghsad, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_Sex, 0);
            this.Controls.SetChildIndex(this.labelControl_Sex, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_MosaferType, 0);
            this.Controls.SetChildIndex(this.labelControl_MosaferType, 0);
            this.Controls.SetChildIndex(this.labelControl_ReasonToTravel, 0);
            this.Controls.SetChildIndex(this.textEdit_ReasonToTravel, 0);
            this.Controls.SetChildIndex(this.labelControl_Melliyat, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Melliyat, 0);
            this.Controls.SetChildIndex(this.labelControl_FewEghamat, 0);
            this.Controls.SetChildIndex(this.spinEdit_FewEghamat, 0);
            this.Controls.SetChildIndex(this.labelControl_RoomNumber, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_RoomNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_RoomPriceInOneDay, 0);
            this.Controls.SetChildIndex(this.labelControl_RoomPriceInOneDay, 0);
            this.Controls.SetChildIndex(this.textEdit_TotalPrice, 0);
            this.Controls.SetChildIndex(this.labelControl_TotalPrice, 0);
            this.Controls.SetChildIndex(this.labelControl_FewTakht, 0);
            this.Controls.SetChildIndex(this.spinEdit_FewTakht, 0);
            this.Controls.SetChildIndex(this.simpleButton_Hamrahan, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.groupControl_Gozarnameh, 0);
            this.Controls.SetChildIndex(this.labelControl_RoomPazireshType, 0);
            this.Controls.SetChildIndex(this.groupControl4, 0);
            this.Controls.SetChildIndex(this.groupControl5, 0);
            this.Controls.SetChildIndex(this.groupControl_ConvertDate, 0);
            this.Controls.SetChildIndex(this.groupControl_Visa, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.pictureEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl29, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_RoomPazireshType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PazireshDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PazireshDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PazireshNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FatherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SodoorLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Maghsad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mabda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_MosaferType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReasonToTravel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Melliyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewEghamat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_RoomNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RoomPriceInOneDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewTakht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SayerText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CarteMelli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Govahinameh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Shenasnameh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GozarNameh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_FNaghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FNesieh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FNaghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Gozarnameh)).EndInit();
            this.groupControl_Gozarnameh.ResumeLayout(false);
            this.groupControl_Gozarnameh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_GozarnamehExpireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_GozarnamehExpireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GozarnamehType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GozarnamehNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroPelak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhodroType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ConvertDate)).EndInit();
            this.groupControl_ConvertDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MiladiDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ShamsiDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ShamsiDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Visa)).EndInit();
            this.groupControl_Visa.ResumeLayout(false);
            this.groupControl_Visa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_VisaExpireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_VisaExpireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VisaType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VisaNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_RoomPazireshType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_PazireshDate;
    }
}
