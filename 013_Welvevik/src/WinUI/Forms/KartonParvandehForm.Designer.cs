namespace Welvevik.WinUI.Forms
{
    partial class KartonParvandehForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KartonParvandehForm));
            this.labelControl_DayName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SabtDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SabtDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Radif = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Radif = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Mozo = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Mozo = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Mozo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KartonNumber1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KartonNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KartonNumber2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KartonNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PooshehNo = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PooshehNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Sharh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Sharh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PooshehItems = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.memoEdit_PooshehItems = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Radif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Mozo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KartonNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KartonNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PooshehNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Sharh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_PooshehItems.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 307);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(466, 65);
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
            this.barStaticItem_Today.Caption = "امروز : سه شنبه  1399/04/17";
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
            // labelControl_DayName
            // 
            this.labelControl_DayName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayName.Appearance.Options.UseFont = true;
            this.labelControl_DayName.Appearance.Options.UseTextOptions = true;
            this.labelControl_DayName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_DayName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_DayName.Location = new System.Drawing.Point(40, 48);
            this.labelControl_DayName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DayName.Name = "labelControl_DayName";
            this.labelControl_DayName.Size = new System.Drawing.Size(64, 15);
            this.labelControl_DayName.TabIndex = 96;
            this.labelControl_DayName.Text = "روز";
            // 
            // labelControl_SabtDate
            // 
            this.labelControl_SabtDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SabtDate.Appearance.Options.UseFont = true;
            this.labelControl_SabtDate.Location = new System.Drawing.Point(201, 49);
            this.labelControl_SabtDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SabtDate.Name = "labelControl_SabtDate";
            this.labelControl_SabtDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_SabtDate.TabIndex = 92;
            this.labelControl_SabtDate.Text = "تاریخ ثبت :";
            // 
            // dateEdit_SabtDate
            // 
            this.dateEdit_SabtDate.EditValue = null;
            this.dateEdit_SabtDate.Location = new System.Drawing.Point(110, 46);
            this.dateEdit_SabtDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SabtDate.Name = "dateEdit_SabtDate";
            this.dateEdit_SabtDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_SabtDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SabtDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SabtDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SabtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SabtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SabtDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SabtDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SabtDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SabtDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SabtDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SabtDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SabtDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SabtDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SabtDate.TabIndex = 93;
            this.dateEdit_SabtDate.EditValueChanged += new System.EventHandler(this.dateEdit_SabtDate_EditValueChanged);
            // 
            // labelControl_Radif
            // 
            this.labelControl_Radif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Radif.Appearance.Options.UseFont = true;
            this.labelControl_Radif.Location = new System.Drawing.Point(369, 49);
            this.labelControl_Radif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Radif.Name = "labelControl_Radif";
            this.labelControl_Radif.Size = new System.Drawing.Size(29, 13);
            this.labelControl_Radif.TabIndex = 94;
            this.labelControl_Radif.Text = "ردیف :";
            // 
            // textEdit_Radif
            // 
            this.textEdit_Radif.EditValue = "";
            this.textEdit_Radif.Location = new System.Drawing.Point(275, 46);
            this.textEdit_Radif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Radif.Name = "textEdit_Radif";
            this.textEdit_Radif.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Radif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Radif.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Radif.Properties.MaxLength = 13;
            this.textEdit_Radif.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Radif.Size = new System.Drawing.Size(86, 20);
            this.textEdit_Radif.TabIndex = 95;
            this.textEdit_Radif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Radif_KeyPress);
            // 
            // labelControl_Mozo
            // 
            this.labelControl_Mozo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Mozo.Appearance.Options.UseFont = true;
            this.labelControl_Mozo.Location = new System.Drawing.Point(369, 71);
            this.labelControl_Mozo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mozo.Name = "labelControl_Mozo";
            this.labelControl_Mozo.Size = new System.Drawing.Size(46, 13);
            this.labelControl_Mozo.TabIndex = 97;
            this.labelControl_Mozo.Text = "نام کارتن :";
            // 
            // lookUpEdit_Mozo
            // 
            this.lookUpEdit_Mozo.Location = new System.Drawing.Point(45, 68);
            this.lookUpEdit_Mozo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Mozo.Name = "lookUpEdit_Mozo";
            this.lookUpEdit_Mozo.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Mozo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Mozo.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Mozo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Mozo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Mozo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Mozo.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Mozo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Mozo.Size = new System.Drawing.Size(316, 20);
            this.lookUpEdit_Mozo.TabIndex = 98;
            this.lookUpEdit_Mozo.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Mozo_QueryPopUp);
            this.lookUpEdit_Mozo.EditValueChanged += new System.EventHandler(this.lookUpEdit_Mozo_EditValueChanged);
            this.lookUpEdit_Mozo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit_Mozo_KeyDown);
            this.lookUpEdit_Mozo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Mozo_KeyPress);
            // 
            // simpleButton_Mozo
            // 
            this.simpleButton_Mozo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Mozo.Appearance.Options.UseFont = true;
            this.simpleButton_Mozo.Location = new System.Drawing.Point(10, 67);
            this.simpleButton_Mozo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Mozo.Name = "simpleButton_Mozo";
            this.simpleButton_Mozo.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Mozo.TabIndex = 99;
            this.simpleButton_Mozo.Text = "...";
            this.simpleButton_Mozo.Click += new System.EventHandler(this.simpleButton_Mozo_Click);
            // 
            // labelControl_KartonNumber1
            // 
            this.labelControl_KartonNumber1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_KartonNumber1.Appearance.Options.UseFont = true;
            this.labelControl_KartonNumber1.Location = new System.Drawing.Point(366, 93);
            this.labelControl_KartonNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KartonNumber1.Name = "labelControl_KartonNumber1";
            this.labelControl_KartonNumber1.Size = new System.Drawing.Size(63, 13);
            this.labelControl_KartonNumber1.TabIndex = 100;
            this.labelControl_KartonNumber1.Text = "شماره کارتن :";
            // 
            // textEdit_KartonNumber1
            // 
            this.textEdit_KartonNumber1.EditValue = "";
            this.textEdit_KartonNumber1.Location = new System.Drawing.Point(257, 91);
            this.textEdit_KartonNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KartonNumber1.Name = "textEdit_KartonNumber1";
            this.textEdit_KartonNumber1.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KartonNumber1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_KartonNumber1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KartonNumber1.Properties.MaxLength = 10;
            this.textEdit_KartonNumber1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KartonNumber1.Size = new System.Drawing.Size(104, 20);
            this.textEdit_KartonNumber1.TabIndex = 101;
            this.textEdit_KartonNumber1.EditValueChanged += new System.EventHandler(this.textEdit_KartonNumber1_EditValueChanged);
            this.textEdit_KartonNumber1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_KartonNumber1_KeyPress);
            // 
            // labelControl_KartonNumber2
            // 
            this.labelControl_KartonNumber2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_KartonNumber2.Appearance.Options.UseFont = true;
            this.labelControl_KartonNumber2.Location = new System.Drawing.Point(123, 93);
            this.labelControl_KartonNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KartonNumber2.Name = "labelControl_KartonNumber2";
            this.labelControl_KartonNumber2.Size = new System.Drawing.Size(98, 13);
            this.labelControl_KartonNumber2.TabIndex = 102;
            this.labelControl_KartonNumber2.Text = "شماره ممیزی کارتن :";
            // 
            // textEdit_KartonNumber2
            // 
            this.textEdit_KartonNumber2.EditValue = "";
            this.textEdit_KartonNumber2.Location = new System.Drawing.Point(10, 91);
            this.textEdit_KartonNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KartonNumber2.Name = "textEdit_KartonNumber2";
            this.textEdit_KartonNumber2.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KartonNumber2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_KartonNumber2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KartonNumber2.Properties.MaxLength = 5;
            this.textEdit_KartonNumber2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KartonNumber2.Size = new System.Drawing.Size(108, 20);
            this.textEdit_KartonNumber2.TabIndex = 103;
            this.textEdit_KartonNumber2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_KartonNumber2_KeyPress);
            // 
            // labelControl_PooshehNo
            // 
            this.labelControl_PooshehNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PooshehNo.Appearance.Options.UseFont = true;
            this.labelControl_PooshehNo.Location = new System.Drawing.Point(366, 116);
            this.labelControl_PooshehNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PooshehNo.Name = "labelControl_PooshehNo";
            this.labelControl_PooshehNo.Size = new System.Drawing.Size(65, 13);
            this.labelControl_PooshehNo.TabIndex = 104;
            this.labelControl_PooshehNo.Text = "شماره پوشه :";
            // 
            // textEdit_PooshehNo
            // 
            this.textEdit_PooshehNo.EditValue = "";
            this.textEdit_PooshehNo.Location = new System.Drawing.Point(257, 114);
            this.textEdit_PooshehNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PooshehNo.Name = "textEdit_PooshehNo";
            this.textEdit_PooshehNo.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PooshehNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PooshehNo.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PooshehNo.Properties.MaxLength = 13;
            this.textEdit_PooshehNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PooshehNo.Size = new System.Drawing.Size(104, 20);
            this.textEdit_PooshehNo.TabIndex = 105;
            this.textEdit_PooshehNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PooshehNo_KeyPress);
            // 
            // labelControl_Sharh
            // 
            this.labelControl_Sharh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sharh.Appearance.Options.UseFont = true;
            this.labelControl_Sharh.Location = new System.Drawing.Point(366, 139);
            this.labelControl_Sharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sharh.Name = "labelControl_Sharh";
            this.labelControl_Sharh.Size = new System.Drawing.Size(48, 13);
            this.labelControl_Sharh.TabIndex = 106;
            this.labelControl_Sharh.Text = "نام پوشه :";
            // 
            // textEdit_Sharh
            // 
            this.textEdit_Sharh.EditValue = "";
            this.textEdit_Sharh.Location = new System.Drawing.Point(10, 136);
            this.textEdit_Sharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Sharh.Name = "textEdit_Sharh";
            this.textEdit_Sharh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Sharh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Sharh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Sharh.Properties.MaxLength = 100;
            this.textEdit_Sharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Sharh.Size = new System.Drawing.Size(351, 20);
            this.textEdit_Sharh.TabIndex = 107;
            // 
            // labelControl_PooshehItems
            // 
            this.labelControl_PooshehItems.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PooshehItems.Appearance.Options.UseFont = true;
            this.labelControl_PooshehItems.Location = new System.Drawing.Point(366, 159);
            this.labelControl_PooshehItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PooshehItems.Name = "labelControl_PooshehItems";
            this.labelControl_PooshehItems.Size = new System.Drawing.Size(72, 13);
            this.labelControl_PooshehItems.TabIndex = 108;
            this.labelControl_PooshehItems.Text = "محتویات پوشه :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // memoEdit_PooshehItems
            // 
            this.memoEdit_PooshehItems.Location = new System.Drawing.Point(10, 159);
            this.memoEdit_PooshehItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_PooshehItems.MenuManager = this.barManager1;
            this.memoEdit_PooshehItems.Name = "memoEdit_PooshehItems";
            this.memoEdit_PooshehItems.Wellenia_ActivePlusMultiKeys = true;
            this.memoEdit_PooshehItems.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_PooshehItems.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_PooshehItems.Properties.MaxLength = 500;
            this.memoEdit_PooshehItems.Size = new System.Drawing.Size(351, 141);
            this.memoEdit_PooshehItems.TabIndex = 110;
            // 
            // KartonParvandehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 415);
            this.Controls.Add(this.memoEdit_PooshehItems);
            this.Controls.Add(this.labelControl_PooshehItems);
            this.Controls.Add(this.labelControl_Sharh);
            this.Controls.Add(this.textEdit_Sharh);
            this.Controls.Add(this.labelControl_PooshehNo);
            this.Controls.Add(this.textEdit_PooshehNo);
            this.Controls.Add(this.labelControl_KartonNumber2);
            this.Controls.Add(this.textEdit_KartonNumber2);
            this.Controls.Add(this.labelControl_KartonNumber1);
            this.Controls.Add(this.textEdit_KartonNumber1);
            this.Controls.Add(this.labelControl_Mozo);
            this.Controls.Add(this.lookUpEdit_Mozo);
            this.Controls.Add(this.simpleButton_Mozo);
            this.Controls.Add(this.labelControl_DayName);
            this.Controls.Add(this.labelControl_SabtDate);
            this.Controls.Add(this.dateEdit_SabtDate);
            this.Controls.Add(this.labelControl_Radif);
            this.Controls.Add(this.textEdit_Radif);
            this.Name = "KartonParvandehForm";
            this.Text = "KartonParvandehForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KartonParvandehForm_FormClosed);
            this.Load += new System.EventHandler(this.KartonParvandehForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_Radif, 0);
            this.Controls.SetChildIndex(this.labelControl_Radif, 0);
            this.Controls.SetChildIndex(this.dateEdit_SabtDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SabtDate, 0);
            this.Controls.SetChildIndex(this.labelControl_DayName, 0);
            this.Controls.SetChildIndex(this.simpleButton_Mozo, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Mozo, 0);
            this.Controls.SetChildIndex(this.labelControl_Mozo, 0);
            this.Controls.SetChildIndex(this.textEdit_KartonNumber1, 0);
            this.Controls.SetChildIndex(this.labelControl_KartonNumber1, 0);
            this.Controls.SetChildIndex(this.textEdit_KartonNumber2, 0);
            this.Controls.SetChildIndex(this.labelControl_KartonNumber2, 0);
            this.Controls.SetChildIndex(this.textEdit_PooshehNo, 0);
            this.Controls.SetChildIndex(this.labelControl_PooshehNo, 0);
            this.Controls.SetChildIndex(this.textEdit_Sharh, 0);
            this.Controls.SetChildIndex(this.labelControl_Sharh, 0);
            this.Controls.SetChildIndex(this.labelControl_PooshehItems, 0);
            this.Controls.SetChildIndex(this.memoEdit_PooshehItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Radif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Mozo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KartonNumber1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KartonNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PooshehNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Sharh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_PooshehItems.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_DayName;
        private DevExpress.XtraEditors.LabelControl labelControl_SabtDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SabtDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Radif;
        private DevExpress.XtraEditors.TextEdit textEdit_Radif;
        private DevExpress.XtraEditors.LabelControl labelControl_Mozo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Mozo;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Mozo;
        private DevExpress.XtraEditors.LabelControl labelControl_KartonNumber1;
        private DevExpress.XtraEditors.TextEdit textEdit_KartonNumber1;
        private DevExpress.XtraEditors.LabelControl labelControl_KartonNumber2;
        private DevExpress.XtraEditors.TextEdit textEdit_KartonNumber2;
        private DevExpress.XtraEditors.LabelControl labelControl_PooshehNo;
        private DevExpress.XtraEditors.TextEdit textEdit_PooshehNo;
        private DevExpress.XtraEditors.LabelControl labelControl_Sharh;
        private DevExpress.XtraEditors.TextEdit textEdit_Sharh;
        private DevExpress.XtraEditors.LabelControl labelControl_PooshehItems;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.MemoEdit memoEdit_PooshehItems;
    }
}
