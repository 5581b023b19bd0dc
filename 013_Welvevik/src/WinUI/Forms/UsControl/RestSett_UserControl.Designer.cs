namespace Welvevik.WinUI.Forms.UsControl
{
    partial class RestSett_UserControl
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
            this.lookUpEdit_SarfalIdForPersonel = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_AutoTajziyehInRest = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_SarfaslHazinehPeik = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_AutoTolidInRest = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseDesk = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PeikAccount = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintAfterF11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Text_Title = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_HazinehPeik = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HazinehPeik = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SarfaslHazinehPeik = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarfalIdForPersonel = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_NoQuestionForKithchenPrinting = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_SarfalIdForPersonel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SarfaslHazinehPeik = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ReprintInKitchenIfOtherExist = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_EndTextInReprintingKitchen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EndTextInReprintingKitchen = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfalIdForPersonel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTajziyehInRest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslHazinehPeik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTolidInRest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseDesk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PeikAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintAfterF11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Text_Title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HazinehPeik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoQuestionForKithchenPrinting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ReprintInKitchenIfOtherExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EndTextInReprintingKitchen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEdit_SarfalIdForPersonel
            // 
            this.lookUpEdit_SarfalIdForPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_SarfalIdForPersonel.Location = new System.Drawing.Point(322, 177);
            this.lookUpEdit_SarfalIdForPersonel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_SarfalIdForPersonel.Name = "lookUpEdit_SarfalIdForPersonel";
            this.lookUpEdit_SarfalIdForPersonel.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfalIdForPersonel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfalIdForPersonel.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfalIdForPersonel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfalIdForPersonel.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfalIdForPersonel.Size = new System.Drawing.Size(178, 20);
            this.lookUpEdit_SarfalIdForPersonel.TabIndex = 63;
            this.lookUpEdit_SarfalIdForPersonel.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfalIdForPersonel.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfalIdForPersonel_QueryPopUp);
            this.lookUpEdit_SarfalIdForPersonel.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfalIdForPersonel_EditValueChanged);
            this.lookUpEdit_SarfalIdForPersonel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SarfalIdForPersonel_KeyPress);
            // 
            // checkEdit_AutoTajziyehInRest
            // 
            this.checkEdit_AutoTajziyehInRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_AutoTajziyehInRest.Location = new System.Drawing.Point(578, 32);
            this.checkEdit_AutoTajziyehInRest.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_AutoTajziyehInRest.Name = "checkEdit_AutoTajziyehInRest";
            this.checkEdit_AutoTajziyehInRest.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoTajziyehInRest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoTajziyehInRest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoTajziyehInRest.Properties.AutoWidth = true;
            this.checkEdit_AutoTajziyehInRest.Properties.Caption = "ثبت اتوماتیک تجزیه هنگام تائید صندوق";
            this.checkEdit_AutoTajziyehInRest.Size = new System.Drawing.Size(197, 19);
            this.checkEdit_AutoTajziyehInRest.TabIndex = 62;
            this.checkEdit_AutoTajziyehInRest.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoTajziyehInRest.CheckedChanged += new System.EventHandler(this.checkEdit_AutoTajziyehInRest_CheckedChanged);
            // 
            // lookUpEdit_SarfaslHazinehPeik
            // 
            this.lookUpEdit_SarfaslHazinehPeik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_SarfaslHazinehPeik.Location = new System.Drawing.Point(322, 200);
            this.lookUpEdit_SarfaslHazinehPeik.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_SarfaslHazinehPeik.Name = "lookUpEdit_SarfaslHazinehPeik";
            this.lookUpEdit_SarfaslHazinehPeik.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslHazinehPeik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslHazinehPeik.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslHazinehPeik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslHazinehPeik.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslHazinehPeik.Size = new System.Drawing.Size(178, 20);
            this.lookUpEdit_SarfaslHazinehPeik.TabIndex = 65;
            this.lookUpEdit_SarfaslHazinehPeik.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslHazinehPeik.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslHazinehPeik_QueryPopUp);
            this.lookUpEdit_SarfaslHazinehPeik.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslHazinehPeik_EditValueChanged);
            this.lookUpEdit_SarfaslHazinehPeik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SarfaslHazinehPeik_KeyPress);
            // 
            // checkEdit_AutoTolidInRest
            // 
            this.checkEdit_AutoTolidInRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_AutoTolidInRest.Location = new System.Drawing.Point(581, 12);
            this.checkEdit_AutoTolidInRest.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_AutoTolidInRest.Name = "checkEdit_AutoTolidInRest";
            this.checkEdit_AutoTolidInRest.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoTolidInRest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoTolidInRest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoTolidInRest.Properties.AutoWidth = true;
            this.checkEdit_AutoTolidInRest.Properties.Caption = "ثبت اتوماتیک تولید هنگام تائید صندوق";
            this.checkEdit_AutoTolidInRest.Size = new System.Drawing.Size(194, 19);
            this.checkEdit_AutoTolidInRest.TabIndex = 64;
            this.checkEdit_AutoTolidInRest.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoTolidInRest.CheckedChanged += new System.EventHandler(this.checkEdit_AutoTolidInRest_CheckedChanged);
            // 
            // checkEdit_UseDesk
            // 
            this.checkEdit_UseDesk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UseDesk.Location = new System.Drawing.Point(535, 52);
            this.checkEdit_UseDesk.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseDesk.Name = "checkEdit_UseDesk";
            this.checkEdit_UseDesk.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseDesk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseDesk.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseDesk.Properties.AutoWidth = true;
            this.checkEdit_UseDesk.Properties.Caption = "امکان استفاده از شماره میز در فاکتور فعال شود ";
            this.checkEdit_UseDesk.Size = new System.Drawing.Size(240, 19);
            this.checkEdit_UseDesk.TabIndex = 67;
            this.checkEdit_UseDesk.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UseDesk.CheckedChanged += new System.EventHandler(this.checkEdit_UseDesk_CheckedChanged);
            // 
            // checkEdit_PeikAccount
            // 
            this.checkEdit_PeikAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_PeikAccount.Location = new System.Drawing.Point(429, 131);
            this.checkEdit_PeikAccount.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_PeikAccount.Name = "checkEdit_PeikAccount";
            this.checkEdit_PeikAccount.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PeikAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PeikAccount.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PeikAccount.Properties.AutoWidth = true;
            this.checkEdit_PeikAccount.Properties.Caption = "در هنگام ثبت فاکتور ، هزینه پیک محاسبه و به حساب ایشان منظور گردد";
            this.checkEdit_PeikAccount.Size = new System.Drawing.Size(346, 19);
            this.checkEdit_PeikAccount.TabIndex = 66;
            this.checkEdit_PeikAccount.ToolTip = "تنظیم سراسری";
            this.checkEdit_PeikAccount.CheckedChanged += new System.EventHandler(this.checkEdit_PeikAccount_CheckedChanged);
            // 
            // checkEdit_PrintAfterF11
            // 
            this.checkEdit_PrintAfterF11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_PrintAfterF11.Location = new System.Drawing.Point(338, 111);
            this.checkEdit_PrintAfterF11.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_PrintAfterF11.Name = "checkEdit_PrintAfterF11";
            this.checkEdit_PrintAfterF11.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PrintAfterF11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintAfterF11.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintAfterF11.Properties.AutoWidth = true;
            this.checkEdit_PrintAfterF11.Properties.Caption = "در فروش فوری رستوران ، بعد از ذخیره فوری ، برای آشپزخانه ها نیز عملیات چاپ صورت گیرد";
            this.checkEdit_PrintAfterF11.Size = new System.Drawing.Size(437, 19);
            this.checkEdit_PrintAfterF11.TabIndex = 69;
            this.checkEdit_PrintAfterF11.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_PrintAfterF11.CheckedChanged += new System.EventHandler(this.checkEdit_PrintAfterF11_CheckedChanged);
            // 
            // checkEdit_Text_Title
            // 
            this.checkEdit_Text_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_Text_Title.Location = new System.Drawing.Point(486, 91);
            this.checkEdit_Text_Title.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_Text_Title.Name = "checkEdit_Text_Title";
            this.checkEdit_Text_Title.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Text_Title.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Text_Title.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Text_Title.Properties.AutoWidth = true;
            this.checkEdit_Text_Title.Properties.Caption = "در چاپ فاکتور مشتری ، عبارت بیرون بَر یا حضوری چاپ گردد";
            this.checkEdit_Text_Title.Size = new System.Drawing.Size(289, 19);
            this.checkEdit_Text_Title.TabIndex = 68;
            this.checkEdit_Text_Title.ToolTip = "تنظیم سراسری";
            this.checkEdit_Text_Title.CheckedChanged += new System.EventHandler(this.checkEdit_Text_Title_CheckedChanged);
            // 
            // labelControl_HazinehPeik
            // 
            this.labelControl_HazinehPeik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_HazinehPeik.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HazinehPeik.Appearance.Options.UseFont = true;
            this.labelControl_HazinehPeik.Location = new System.Drawing.Point(676, 155);
            this.labelControl_HazinehPeik.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_HazinehPeik.Name = "labelControl_HazinehPeik";
            this.labelControl_HazinehPeik.Size = new System.Drawing.Size(99, 13);
            this.labelControl_HazinehPeik.TabIndex = 71;
            this.labelControl_HazinehPeik.Text = "هزینه ارسال ( پیک ) :";
            // 
            // textEdit_HazinehPeik
            // 
            this.textEdit_HazinehPeik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_HazinehPeik.EditValue = "0";
            this.textEdit_HazinehPeik.Location = new System.Drawing.Point(486, 153);
            this.textEdit_HazinehPeik.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_HazinehPeik.Name = "textEdit_HazinehPeik";
            this.textEdit_HazinehPeik.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_HazinehPeik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_HazinehPeik.Properties.Appearance.Options.UseFont = true;
            this.textEdit_HazinehPeik.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_HazinehPeik.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_HazinehPeik.Properties.EditFormat.FormatString = "N0";
            this.textEdit_HazinehPeik.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_HazinehPeik.Properties.Mask.BeepOnError = true;
            this.textEdit_HazinehPeik.Properties.Mask.EditMask = "N0";
            this.textEdit_HazinehPeik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_HazinehPeik.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_HazinehPeik.Properties.MaxLength = 13;
            this.textEdit_HazinehPeik.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_HazinehPeik.Size = new System.Drawing.Size(178, 20);
            this.textEdit_HazinehPeik.TabIndex = 70;
            this.textEdit_HazinehPeik.ToolTip = "تنظیم سراسری";
            this.textEdit_HazinehPeik.EditValueChanged += new System.EventHandler(this.textEdit_HazinehPeik_EditValueChanged);
            this.textEdit_HazinehPeik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_HazinehPeik_KeyPress);
            // 
            // labelControl_SarfaslHazinehPeik
            // 
            this.labelControl_SarfaslHazinehPeik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarfaslHazinehPeik.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslHazinehPeik.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslHazinehPeik.Location = new System.Drawing.Point(530, 204);
            this.labelControl_SarfaslHazinehPeik.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarfaslHazinehPeik.Name = "labelControl_SarfaslHazinehPeik";
            this.labelControl_SarfaslHazinehPeik.Size = new System.Drawing.Size(245, 13);
            this.labelControl_SarfaslHazinehPeik.TabIndex = 72;
            this.labelControl_SarfaslHazinehPeik.Text = "سرفصل مرتبط با هزینه پیک پرداختی توسط رستوران :";
            // 
            // labelControl_SarfalIdForPersonel
            // 
            this.labelControl_SarfalIdForPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarfalIdForPersonel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfalIdForPersonel.Appearance.Options.UseFont = true;
            this.labelControl_SarfalIdForPersonel.Location = new System.Drawing.Point(590, 181);
            this.labelControl_SarfalIdForPersonel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarfalIdForPersonel.Name = "labelControl_SarfalIdForPersonel";
            this.labelControl_SarfalIdForPersonel.Size = new System.Drawing.Size(185, 13);
            this.labelControl_SarfalIdForPersonel.TabIndex = 73;
            this.labelControl_SarfalIdForPersonel.Text = "سرفصل هزینه مرتبط به غذای پرسنلی :";
            // 
            // checkEdit_NoQuestionForKithchenPrinting
            // 
            this.checkEdit_NoQuestionForKithchenPrinting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NoQuestionForKithchenPrinting.Location = new System.Drawing.Point(503, 71);
            this.checkEdit_NoQuestionForKithchenPrinting.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_NoQuestionForKithchenPrinting.Name = "checkEdit_NoQuestionForKithchenPrinting";
            this.checkEdit_NoQuestionForKithchenPrinting.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoQuestionForKithchenPrinting.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoQuestionForKithchenPrinting.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoQuestionForKithchenPrinting.Properties.AutoWidth = true;
            this.checkEdit_NoQuestionForKithchenPrinting.Properties.Caption = "عملیات چاپ آشپزخانه بدون پرسش از کاربر ، انجام گردد";
            this.checkEdit_NoQuestionForKithchenPrinting.Size = new System.Drawing.Size(272, 19);
            this.checkEdit_NoQuestionForKithchenPrinting.TabIndex = 74;
            this.checkEdit_NoQuestionForKithchenPrinting.ToolTip = "تنظیم سراسری";
            this.checkEdit_NoQuestionForKithchenPrinting.CheckedChanged += new System.EventHandler(this.checkEdit_NoQuestionForKithchenPrinting_CheckedChanged);
            // 
            // simpleButton_SarfalIdForPersonel
            // 
            this.simpleButton_SarfalIdForPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_SarfalIdForPersonel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfalIdForPersonel.Appearance.Options.UseFont = true;
            this.simpleButton_SarfalIdForPersonel.Location = new System.Drawing.Point(298, 178);
            this.simpleButton_SarfalIdForPersonel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SarfalIdForPersonel.Name = "simpleButton_SarfalIdForPersonel";
            this.simpleButton_SarfalIdForPersonel.Size = new System.Drawing.Size(22, 18);
            this.simpleButton_SarfalIdForPersonel.TabIndex = 75;
            this.simpleButton_SarfalIdForPersonel.Text = "...";
            this.simpleButton_SarfalIdForPersonel.Click += new System.EventHandler(this.simpleButton_SarfalIdForPersonel_Click);
            // 
            // simpleButton_SarfaslHazinehPeik
            // 
            this.simpleButton_SarfaslHazinehPeik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_SarfaslHazinehPeik.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfaslHazinehPeik.Appearance.Options.UseFont = true;
            this.simpleButton_SarfaslHazinehPeik.Location = new System.Drawing.Point(298, 201);
            this.simpleButton_SarfaslHazinehPeik.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SarfaslHazinehPeik.Name = "simpleButton_SarfaslHazinehPeik";
            this.simpleButton_SarfaslHazinehPeik.Size = new System.Drawing.Size(22, 19);
            this.simpleButton_SarfaslHazinehPeik.TabIndex = 76;
            this.simpleButton_SarfaslHazinehPeik.Text = "...";
            this.simpleButton_SarfaslHazinehPeik.Click += new System.EventHandler(this.simpleButton_SarfaslHazinehPeik_Click);
            // 
            // checkEdit_ReprintInKitchenIfOtherExist
            // 
            this.checkEdit_ReprintInKitchenIfOtherExist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ReprintInKitchenIfOtherExist.Location = new System.Drawing.Point(173, 226);
            this.checkEdit_ReprintInKitchenIfOtherExist.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_ReprintInKitchenIfOtherExist.Name = "checkEdit_ReprintInKitchenIfOtherExist";
            this.checkEdit_ReprintInKitchenIfOtherExist.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ReprintInKitchenIfOtherExist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ReprintInKitchenIfOtherExist.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ReprintInKitchenIfOtherExist.Properties.AutoWidth = true;
            this.checkEdit_ReprintInKitchenIfOtherExist.Properties.Caption = "هنگام چاپ مجدد ردیفهای فاکتور در آشپزخانه های تعیین شده ، اگر ردیف دیگری برای چاپ وجود داشت ، عملیات چاپ انجام گیرد ";
            this.checkEdit_ReprintInKitchenIfOtherExist.Size = new System.Drawing.Size(602, 19);
            this.checkEdit_ReprintInKitchenIfOtherExist.TabIndex = 77;
            this.checkEdit_ReprintInKitchenIfOtherExist.ToolTip = "یعنی حداقل یک غذا در این آشپزخانه چاپ شده باشد";
            this.checkEdit_ReprintInKitchenIfOtherExist.CheckedChanged += new System.EventHandler(this.checkEdit_ReprintInKitchenIfOtherExist_CheckedChanged);
            // 
            // textEdit_EndTextInReprintingKitchen
            // 
            this.textEdit_EndTextInReprintingKitchen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_EndTextInReprintingKitchen.Location = new System.Drawing.Point(54, 254);
            this.textEdit_EndTextInReprintingKitchen.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_EndTextInReprintingKitchen.Name = "textEdit_EndTextInReprintingKitchen";
            this.textEdit_EndTextInReprintingKitchen.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_EndTextInReprintingKitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EndTextInReprintingKitchen.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EndTextInReprintingKitchen.Properties.MaxLength = 500;
            this.textEdit_EndTextInReprintingKitchen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_EndTextInReprintingKitchen.Size = new System.Drawing.Size(397, 20);
            this.textEdit_EndTextInReprintingKitchen.TabIndex = 78;
            this.textEdit_EndTextInReprintingKitchen.ToolTip = "تنظیم سراسری";
            this.textEdit_EndTextInReprintingKitchen.EditValueChanged += new System.EventHandler(this.textEdit_EndTextInReprintingKitchen_EditValueChanged);
            // 
            // labelControl_EndTextInReprintingKitchen
            // 
            this.labelControl_EndTextInReprintingKitchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_EndTextInReprintingKitchen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_EndTextInReprintingKitchen.Appearance.Options.UseFont = true;
            this.labelControl_EndTextInReprintingKitchen.Location = new System.Drawing.Point(469, 257);
            this.labelControl_EndTextInReprintingKitchen.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_EndTextInReprintingKitchen.Name = "labelControl_EndTextInReprintingKitchen";
            this.labelControl_EndTextInReprintingKitchen.Size = new System.Drawing.Size(306, 13);
            this.labelControl_EndTextInReprintingKitchen.TabIndex = 79;
            this.labelControl_EndTextInReprintingKitchen.Text = "متن انتهایی چاپ مجدد آشپزخانه جهت راهنمایی پرسنل آشپزخانه :";
            // 
            // RestSett_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEdit_EndTextInReprintingKitchen);
            this.Controls.Add(this.labelControl_EndTextInReprintingKitchen);
            this.Controls.Add(this.checkEdit_ReprintInKitchenIfOtherExist);
            this.Controls.Add(this.simpleButton_SarfaslHazinehPeik);
            this.Controls.Add(this.simpleButton_SarfalIdForPersonel);
            this.Controls.Add(this.checkEdit_NoQuestionForKithchenPrinting);
            this.Controls.Add(this.labelControl_SarfalIdForPersonel);
            this.Controls.Add(this.labelControl_SarfaslHazinehPeik);
            this.Controls.Add(this.labelControl_HazinehPeik);
            this.Controls.Add(this.textEdit_HazinehPeik);
            this.Controls.Add(this.checkEdit_PrintAfterF11);
            this.Controls.Add(this.checkEdit_Text_Title);
            this.Controls.Add(this.checkEdit_UseDesk);
            this.Controls.Add(this.checkEdit_PeikAccount);
            this.Controls.Add(this.lookUpEdit_SarfaslHazinehPeik);
            this.Controls.Add(this.checkEdit_AutoTolidInRest);
            this.Controls.Add(this.lookUpEdit_SarfalIdForPersonel);
            this.Controls.Add(this.checkEdit_AutoTajziyehInRest);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "RestSett_UserControl";
            this.Size = new System.Drawing.Size(818, 518);
            this.Load += new System.EventHandler(this.RestSett_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfalIdForPersonel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTajziyehInRest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslHazinehPeik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTolidInRest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseDesk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PeikAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintAfterF11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Text_Title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HazinehPeik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoQuestionForKithchenPrinting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ReprintInKitchenIfOtherExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EndTextInReprintingKitchen.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfalIdForPersonel;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoTajziyehInRest;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslHazinehPeik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoTolidInRest;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseDesk;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PeikAccount;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintAfterF11;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Text_Title;
        private DevExpress.XtraEditors.LabelControl labelControl_HazinehPeik;
        private DevExpress.XtraEditors.TextEdit textEdit_HazinehPeik;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslHazinehPeik;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfalIdForPersonel;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NoQuestionForKithchenPrinting;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfalIdForPersonel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfaslHazinehPeik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ReprintInKitchenIfOtherExist;
        private DevExpress.XtraEditors.TextEdit textEdit_EndTextInReprintingKitchen;
        private DevExpress.XtraEditors.LabelControl labelControl_EndTextInReprintingKitchen;
    }
}
