namespace Welvevik.WinUI.Forms.UsControl
{
    partial class Lottery_UserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lottery_UserControl));
            this.checkEdit_ActiveLottery = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_LatteryDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_LotteryDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl_PriceInLottery = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_LottryModel_2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaxPriceInLottery_Model_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Model_2_Name = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Model_2_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LottryModel_2end = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_LottryModel_2 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_MinPriceInLottery_Model_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Model_0_Name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Model_1_Name = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Model_1_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Model_0_Name = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_LottryModel_1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintAllLotteryIdInOnePaper = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_PriceChandEmtiaze = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PriceInLottery1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PriceInLottery2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_LottryModel_0 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_PriceInLottery = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_LotteryStartNumber = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_LotteryStartNumber = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ResetLotteryNumbers = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_LotteryStartNumber = new DevExpress.XtraEditors.LabelControl();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.simpleButton_DesignLotteryPaper = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ActiveLottery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LotteryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LotteryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PriceInLottery)).BeginInit();
            this.groupControl_PriceInLottery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxPriceInLottery_Model_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model_2_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LottryModel_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MinPriceInLottery_Model_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model_1_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model_0_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LottryModel_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintAllLotteryIdInOnePaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriceChandEmtiaze.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LottryModel_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriceInLottery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LotteryStartNumber)).BeginInit();
            this.groupControl_LotteryStartNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LotteryStartNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_ActiveLottery
            // 
            this.checkEdit_ActiveLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ActiveLottery.Location = new System.Drawing.Point(552, 21);
            this.checkEdit_ActiveLottery.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ActiveLottery.Name = "checkEdit_ActiveLottery";
            this.checkEdit_ActiveLottery.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ActiveLottery.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ActiveLottery.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ActiveLottery.Properties.AutoWidth = true;
            this.checkEdit_ActiveLottery.Properties.Caption = "سیستم قرعه کشی فعال باشد";
            this.checkEdit_ActiveLottery.Size = new System.Drawing.Size(168, 19);
            this.checkEdit_ActiveLottery.TabIndex = 76;
            this.checkEdit_ActiveLottery.ToolTip = "تنظیم سراسری";
            this.checkEdit_ActiveLottery.CheckedChanged += new System.EventHandler(this.checkEdit_ActiveLattery_CheckedChanged);
            // 
            // labelControl_LatteryDate
            // 
            this.labelControl_LatteryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_LatteryDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LatteryDate.Appearance.Options.UseFont = true;
            this.labelControl_LatteryDate.Location = new System.Drawing.Point(435, 24);
            this.labelControl_LatteryDate.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_LatteryDate.Name = "labelControl_LatteryDate";
            this.labelControl_LatteryDate.Size = new System.Drawing.Size(85, 13);
            this.labelControl_LatteryDate.TabIndex = 77;
            this.labelControl_LatteryDate.Text = "تاریخ قرعه کشی :";
            // 
            // dateEdit_LotteryDate
            // 
            this.dateEdit_LotteryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_LotteryDate.EditValue = null;
            this.dateEdit_LotteryDate.Location = new System.Drawing.Point(333, 20);
            this.dateEdit_LotteryDate.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit_LotteryDate.Name = "dateEdit_LotteryDate";
            this.dateEdit_LotteryDate.Wellenia_ActivePlusMultiKeys = false;
            this.dateEdit_LotteryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_LotteryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_LotteryDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_LotteryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_LotteryDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_LotteryDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_LotteryDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_LotteryDate.Properties.Wellenia_CheckDateOnLeave = false;
            this.dateEdit_LotteryDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_LotteryDate.Size = new System.Drawing.Size(98, 20);
            this.dateEdit_LotteryDate.TabIndex = 78;
            this.dateEdit_LotteryDate.ToolTip = "تنظیم سراسری";
            this.dateEdit_LotteryDate.EditValueChanged += new System.EventHandler(this.dateEdit_LatteryDate_EditValueChanged);
            // 
            // groupControl_PriceInLottery
            // 
            this.groupControl_PriceInLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_PriceInLottery.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PriceInLottery.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PriceInLottery.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_PriceInLottery.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_PriceInLottery.Controls.Add(this.labelControl_LottryModel_2);
            this.groupControl_PriceInLottery.Controls.Add(this.textEdit_MaxPriceInLottery_Model_2);
            this.groupControl_PriceInLottery.Controls.Add(this.labelControl_Model_2_Name);
            this.groupControl_PriceInLottery.Controls.Add(this.textEdit_Model_2_Name);
            this.groupControl_PriceInLottery.Controls.Add(this.labelControl_LottryModel_2end);
            this.groupControl_PriceInLottery.Controls.Add(this.checkEdit_LottryModel_2);
            this.groupControl_PriceInLottery.Controls.Add(this.textEdit_MinPriceInLottery_Model_2);
            this.groupControl_PriceInLottery.Controls.Add(this.labelControl_Model_0_Name);
            this.groupControl_PriceInLottery.Controls.Add(this.labelControl_Model_1_Name);
            this.groupControl_PriceInLottery.Controls.Add(this.textEdit_Model_1_Name);
            this.groupControl_PriceInLottery.Controls.Add(this.textEdit_Model_0_Name);
            this.groupControl_PriceInLottery.Controls.Add(this.checkEdit_LottryModel_1);
            this.groupControl_PriceInLottery.Controls.Add(this.checkEdit_PrintAllLotteryIdInOnePaper);
            this.groupControl_PriceInLottery.Controls.Add(this.textEdit_PriceChandEmtiaze);
            this.groupControl_PriceInLottery.Controls.Add(this.labelControl_PriceInLottery1);
            this.groupControl_PriceInLottery.Controls.Add(this.labelControl_PriceInLottery2);
            this.groupControl_PriceInLottery.Controls.Add(this.checkEdit_LottryModel_0);
            this.groupControl_PriceInLottery.Controls.Add(this.textEdit_PriceInLottery);
            this.groupControl_PriceInLottery.Location = new System.Drawing.Point(13, 53);
            this.groupControl_PriceInLottery.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_PriceInLottery.Name = "groupControl_PriceInLottery";
            this.groupControl_PriceInLottery.Size = new System.Drawing.Size(707, 181);
            this.groupControl_PriceInLottery.TabIndex = 80;
            this.groupControl_PriceInLottery.Text = "روش قرعه کشی";
            // 
            // labelControl_LottryModel_2
            // 
            this.labelControl_LottryModel_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_LottryModel_2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LottryModel_2.Appearance.Options.UseFont = true;
            this.labelControl_LottryModel_2.Location = new System.Drawing.Point(522, 109);
            this.labelControl_LottryModel_2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_LottryModel_2.Name = "labelControl_LottryModel_2";
            this.labelControl_LottryModel_2.Size = new System.Drawing.Size(39, 13);
            this.labelControl_LottryModel_2.TabIndex = 98;
            this.labelControl_LottryModel_2.Text = "و کمتر از";
            // 
            // textEdit_MaxPriceInLottery_Model_2
            // 
            this.textEdit_MaxPriceInLottery_Model_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_MaxPriceInLottery_Model_2.EditValue = "0";
            this.textEdit_MaxPriceInLottery_Model_2.Location = new System.Drawing.Point(401, 105);
            this.textEdit_MaxPriceInLottery_Model_2.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MaxPriceInLottery_Model_2.Name = "textEdit_MaxPriceInLottery_Model_2";
            this.textEdit_MaxPriceInLottery_Model_2.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_MaxPriceInLottery_Model_2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MaxPriceInLottery_Model_2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MaxPriceInLottery_Model_2.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MaxPriceInLottery_Model_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxPriceInLottery_Model_2.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MaxPriceInLottery_Model_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxPriceInLottery_Model_2.Properties.Mask.BeepOnError = true;
            this.textEdit_MaxPriceInLottery_Model_2.Properties.Mask.EditMask = "N0";
            this.textEdit_MaxPriceInLottery_Model_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MaxPriceInLottery_Model_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MaxPriceInLottery_Model_2.Properties.MaxLength = 13;
            this.textEdit_MaxPriceInLottery_Model_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MaxPriceInLottery_Model_2.Size = new System.Drawing.Size(117, 20);
            this.textEdit_MaxPriceInLottery_Model_2.TabIndex = 97;
            this.textEdit_MaxPriceInLottery_Model_2.ToolTip = "تنظیم سراسری";
            this.textEdit_MaxPriceInLottery_Model_2.EditValueChanged += new System.EventHandler(this.textEdit_MaxPriceInLottery_Model_2_EditValueChanged);
            this.textEdit_MaxPriceInLottery_Model_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MaxPriceInLottery_Model_2_KeyPress);
            // 
            // labelControl_Model_2_Name
            // 
            this.labelControl_Model_2_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Model_2_Name.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Model_2_Name.Appearance.Options.UseFont = true;
            this.labelControl_Model_2_Name.Location = new System.Drawing.Point(176, 109);
            this.labelControl_Model_2_Name.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Model_2_Name.Name = "labelControl_Model_2_Name";
            this.labelControl_Model_2_Name.Size = new System.Drawing.Size(42, 13);
            this.labelControl_Model_2_Name.TabIndex = 96;
            this.labelControl_Model_2_Name.Text = "نام طرح :";
            // 
            // textEdit_Model_2_Name
            // 
            this.textEdit_Model_2_Name.Location = new System.Drawing.Point(5, 105);
            this.textEdit_Model_2_Name.Name = "textEdit_Model_2_Name";
            this.textEdit_Model_2_Name.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Model_2_Name.Properties.MaxLength = 150;
            this.textEdit_Model_2_Name.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Model_2_Name.TabIndex = 95;
            this.textEdit_Model_2_Name.ToolTip = "تنظیم سراسری";
            this.textEdit_Model_2_Name.EditValueChanged += new System.EventHandler(this.textEdit_Model_2_Name_EditValueChanged);
            // 
            // labelControl_LottryModel_2end
            // 
            this.labelControl_LottryModel_2end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_LottryModel_2end.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LottryModel_2end.Appearance.Options.UseFont = true;
            this.labelControl_LottryModel_2end.Location = new System.Drawing.Point(235, 109);
            this.labelControl_LottryModel_2end.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_LottryModel_2end.Name = "labelControl_LottryModel_2end";
            this.labelControl_LottryModel_2end.Size = new System.Drawing.Size(161, 13);
            this.labelControl_LottryModel_2end.TabIndex = 93;
            this.labelControl_LottryModel_2end.Text = " باشد ، در قرعه کشی شرکت نماید";
            // 
            // checkEdit_LottryModel_2
            // 
            this.checkEdit_LottryModel_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_LottryModel_2.Location = new System.Drawing.Point(525, 82);
            this.checkEdit_LottryModel_2.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_LottryModel_2.Name = "checkEdit_LottryModel_2";
            this.checkEdit_LottryModel_2.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_LottryModel_2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_LottryModel_2.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_LottryModel_2.Properties.AutoWidth = true;
            this.checkEdit_LottryModel_2.Properties.Caption = "3- فاکتوری که مبلغ کل آن بیشتر از";
            this.checkEdit_LottryModel_2.Size = new System.Drawing.Size(178, 19);
            this.checkEdit_LottryModel_2.TabIndex = 94;
            this.checkEdit_LottryModel_2.ToolTip = "تنظیم سراسری";
            this.checkEdit_LottryModel_2.CheckedChanged += new System.EventHandler(this.checkEdit_LottryModel_2_CheckedChanged);
            // 
            // textEdit_MinPriceInLottery_Model_2
            // 
            this.textEdit_MinPriceInLottery_Model_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_MinPriceInLottery_Model_2.EditValue = "0";
            this.textEdit_MinPriceInLottery_Model_2.Location = new System.Drawing.Point(401, 81);
            this.textEdit_MinPriceInLottery_Model_2.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MinPriceInLottery_Model_2.Name = "textEdit_MinPriceInLottery_Model_2";
            this.textEdit_MinPriceInLottery_Model_2.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_MinPriceInLottery_Model_2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MinPriceInLottery_Model_2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MinPriceInLottery_Model_2.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MinPriceInLottery_Model_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MinPriceInLottery_Model_2.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MinPriceInLottery_Model_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MinPriceInLottery_Model_2.Properties.Mask.BeepOnError = true;
            this.textEdit_MinPriceInLottery_Model_2.Properties.Mask.EditMask = "N0";
            this.textEdit_MinPriceInLottery_Model_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MinPriceInLottery_Model_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MinPriceInLottery_Model_2.Properties.MaxLength = 13;
            this.textEdit_MinPriceInLottery_Model_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MinPriceInLottery_Model_2.Size = new System.Drawing.Size(117, 20);
            this.textEdit_MinPriceInLottery_Model_2.TabIndex = 92;
            this.textEdit_MinPriceInLottery_Model_2.ToolTip = "تنظیم سراسری";
            this.textEdit_MinPriceInLottery_Model_2.EditValueChanged += new System.EventHandler(this.textEdit_MinPriceInLottery_Model_2_EditValueChanged);
            this.textEdit_MinPriceInLottery_Model_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MinPriceInLottery_Model_2_KeyPress);
            // 
            // labelControl_Model_0_Name
            // 
            this.labelControl_Model_0_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Model_0_Name.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Model_0_Name.Appearance.Options.UseFont = true;
            this.labelControl_Model_0_Name.Location = new System.Drawing.Point(176, 36);
            this.labelControl_Model_0_Name.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Model_0_Name.Name = "labelControl_Model_0_Name";
            this.labelControl_Model_0_Name.Size = new System.Drawing.Size(42, 13);
            this.labelControl_Model_0_Name.TabIndex = 91;
            this.labelControl_Model_0_Name.Text = "نام طرح :";
            // 
            // labelControl_Model_1_Name
            // 
            this.labelControl_Model_1_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Model_1_Name.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Model_1_Name.Appearance.Options.UseFont = true;
            this.labelControl_Model_1_Name.Location = new System.Drawing.Point(176, 60);
            this.labelControl_Model_1_Name.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Model_1_Name.Name = "labelControl_Model_1_Name";
            this.labelControl_Model_1_Name.Size = new System.Drawing.Size(42, 13);
            this.labelControl_Model_1_Name.TabIndex = 90;
            this.labelControl_Model_1_Name.Text = "نام طرح :";
            // 
            // textEdit_Model_1_Name
            // 
            this.textEdit_Model_1_Name.Location = new System.Drawing.Point(5, 56);
            this.textEdit_Model_1_Name.Name = "textEdit_Model_1_Name";
            this.textEdit_Model_1_Name.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Model_1_Name.Properties.MaxLength = 150;
            this.textEdit_Model_1_Name.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Model_1_Name.TabIndex = 89;
            this.textEdit_Model_1_Name.ToolTip = "تنظیم سراسری";
            this.textEdit_Model_1_Name.EditValueChanged += new System.EventHandler(this.textEdit_Model_1_Name_EditValueChanged);
            // 
            // textEdit_Model_0_Name
            // 
            this.textEdit_Model_0_Name.Location = new System.Drawing.Point(5, 32);
            this.textEdit_Model_0_Name.Name = "textEdit_Model_0_Name";
            this.textEdit_Model_0_Name.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Model_0_Name.Properties.MaxLength = 150;
            this.textEdit_Model_0_Name.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Model_0_Name.TabIndex = 88;
            this.textEdit_Model_0_Name.ToolTip = "تنظیم سراسری";
            this.textEdit_Model_0_Name.EditValueChanged += new System.EventHandler(this.textEdit_Model_0_Name_EditValueChanged);
            // 
            // checkEdit_LottryModel_1
            // 
            this.checkEdit_LottryModel_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_LottryModel_1.Location = new System.Drawing.Point(620, 57);
            this.checkEdit_LottryModel_1.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_LottryModel_1.Name = "checkEdit_LottryModel_1";
            this.checkEdit_LottryModel_1.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_LottryModel_1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_LottryModel_1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_LottryModel_1.Properties.AutoWidth = true;
            this.checkEdit_LottryModel_1.Properties.Caption = "2- به ازای هر";
            this.checkEdit_LottryModel_1.Size = new System.Drawing.Size(83, 19);
            this.checkEdit_LottryModel_1.TabIndex = 87;
            this.checkEdit_LottryModel_1.ToolTip = "تنظیم سراسری";
            this.checkEdit_LottryModel_1.CheckedChanged += new System.EventHandler(this.checkEdit_LottryModel_1_CheckedChanged);
            // 
            // checkEdit_PrintAllLotteryIdInOnePaper
            // 
            this.checkEdit_PrintAllLotteryIdInOnePaper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_PrintAllLotteryIdInOnePaper.Location = new System.Drawing.Point(421, 148);
            this.checkEdit_PrintAllLotteryIdInOnePaper.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_PrintAllLotteryIdInOnePaper.Name = "checkEdit_PrintAllLotteryIdInOnePaper";
            this.checkEdit_PrintAllLotteryIdInOnePaper.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PrintAllLotteryIdInOnePaper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintAllLotteryIdInOnePaper.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintAllLotteryIdInOnePaper.Properties.AutoWidth = true;
            this.checkEdit_PrintAllLotteryIdInOnePaper.Properties.Caption = "شماره های قرعه کشی یک فاکتور در یک برگه چاپ گردد .";
            this.checkEdit_PrintAllLotteryIdInOnePaper.Size = new System.Drawing.Size(282, 19);
            this.checkEdit_PrintAllLotteryIdInOnePaper.TabIndex = 82;
            this.checkEdit_PrintAllLotteryIdInOnePaper.CheckedChanged += new System.EventHandler(this.checkEdit_PrintAllLotteryIdInOnePaper_CheckedChanged);
            // 
            // textEdit_PriceChandEmtiaze
            // 
            this.textEdit_PriceChandEmtiaze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_PriceChandEmtiaze.EditValue = "0";
            this.textEdit_PriceChandEmtiaze.Location = new System.Drawing.Point(496, 56);
            this.textEdit_PriceChandEmtiaze.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PriceChandEmtiaze.Name = "textEdit_PriceChandEmtiaze";
            this.textEdit_PriceChandEmtiaze.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_PriceChandEmtiaze.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PriceChandEmtiaze.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PriceChandEmtiaze.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_PriceChandEmtiaze.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PriceChandEmtiaze.Properties.EditFormat.FormatString = "N0";
            this.textEdit_PriceChandEmtiaze.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PriceChandEmtiaze.Properties.Mask.BeepOnError = true;
            this.textEdit_PriceChandEmtiaze.Properties.Mask.EditMask = "N0";
            this.textEdit_PriceChandEmtiaze.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_PriceChandEmtiaze.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_PriceChandEmtiaze.Properties.MaxLength = 13;
            this.textEdit_PriceChandEmtiaze.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PriceChandEmtiaze.Size = new System.Drawing.Size(117, 20);
            this.textEdit_PriceChandEmtiaze.TabIndex = 82;
            this.textEdit_PriceChandEmtiaze.ToolTip = "تنظیم سراسری";
            this.textEdit_PriceChandEmtiaze.EditValueChanged += new System.EventHandler(this.textEdit_PriceChandEmtiaze_EditValueChanged);
            this.textEdit_PriceChandEmtiaze.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PriceChandEmtiaze_KeyPress);
            // 
            // labelControl_PriceInLottery1
            // 
            this.labelControl_PriceInLottery1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PriceInLottery1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PriceInLottery1.Appearance.Options.UseFont = true;
            this.labelControl_PriceInLottery1.Location = new System.Drawing.Point(235, 36);
            this.labelControl_PriceInLottery1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PriceInLottery1.Name = "labelControl_PriceInLottery1";
            this.labelControl_PriceInLottery1.Size = new System.Drawing.Size(161, 13);
            this.labelControl_PriceInLottery1.TabIndex = 83;
            this.labelControl_PriceInLottery1.Text = " باشد ، در قرعه کشی شرکت نماید";
            // 
            // labelControl_PriceInLottery2
            // 
            this.labelControl_PriceInLottery2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PriceInLottery2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PriceInLottery2.Appearance.Options.UseFont = true;
            this.labelControl_PriceInLottery2.Location = new System.Drawing.Point(277, 60);
            this.labelControl_PriceInLottery2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PriceInLottery2.Name = "labelControl_PriceInLottery2";
            this.labelControl_PriceInLottery2.Size = new System.Drawing.Size(215, 13);
            this.labelControl_PriceInLottery2.TabIndex = 85;
            this.labelControl_PriceInLottery2.Text = "ریال ، یک امتیاز برای مشتری در نظر گرفته شود";
            // 
            // checkEdit_LottryModel_0
            // 
            this.checkEdit_LottryModel_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_LottryModel_0.Location = new System.Drawing.Point(529, 33);
            this.checkEdit_LottryModel_0.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_LottryModel_0.Name = "checkEdit_LottryModel_0";
            this.checkEdit_LottryModel_0.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_LottryModel_0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_LottryModel_0.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_LottryModel_0.Properties.AutoWidth = true;
            this.checkEdit_LottryModel_0.Properties.Caption = "1- فاکتوری که مبلغ کل آن کمتر از ";
            this.checkEdit_LottryModel_0.Size = new System.Drawing.Size(174, 19);
            this.checkEdit_LottryModel_0.TabIndex = 86;
            this.checkEdit_LottryModel_0.ToolTip = "تنظیم سراسری";
            this.checkEdit_LottryModel_0.CheckedChanged += new System.EventHandler(this.checkEdit_LottryModel_0_CheckedChanged);
            // 
            // textEdit_PriceInLottery
            // 
            this.textEdit_PriceInLottery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_PriceInLottery.EditValue = "0";
            this.textEdit_PriceInLottery.Location = new System.Drawing.Point(401, 32);
            this.textEdit_PriceInLottery.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PriceInLottery.Name = "textEdit_PriceInLottery";
            this.textEdit_PriceInLottery.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_PriceInLottery.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PriceInLottery.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PriceInLottery.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_PriceInLottery.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PriceInLottery.Properties.EditFormat.FormatString = "N0";
            this.textEdit_PriceInLottery.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PriceInLottery.Properties.Mask.BeepOnError = true;
            this.textEdit_PriceInLottery.Properties.Mask.EditMask = "N0";
            this.textEdit_PriceInLottery.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_PriceInLottery.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_PriceInLottery.Properties.MaxLength = 13;
            this.textEdit_PriceInLottery.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PriceInLottery.Size = new System.Drawing.Size(117, 20);
            this.textEdit_PriceInLottery.TabIndex = 81;
            this.textEdit_PriceInLottery.ToolTip = "تنظیم سراسری";
            this.textEdit_PriceInLottery.EditValueChanged += new System.EventHandler(this.textEdit_SalePrice_EditValueChanged);
            this.textEdit_PriceInLottery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PriceInLottery_KeyPress);
            // 
            // groupControl_LotteryStartNumber
            // 
            this.groupControl_LotteryStartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_LotteryStartNumber.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_LotteryStartNumber.AppearanceCaption.Options.UseFont = true;
            this.groupControl_LotteryStartNumber.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_LotteryStartNumber.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_LotteryStartNumber.Controls.Add(this.textEdit_LotteryStartNumber);
            this.groupControl_LotteryStartNumber.Controls.Add(this.simpleButton_ResetLotteryNumbers);
            this.groupControl_LotteryStartNumber.Controls.Add(this.labelControl_LotteryStartNumber);
            this.groupControl_LotteryStartNumber.Location = new System.Drawing.Point(151, 261);
            this.groupControl_LotteryStartNumber.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_LotteryStartNumber.Name = "groupControl_LotteryStartNumber";
            this.groupControl_LotteryStartNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_LotteryStartNumber.Size = new System.Drawing.Size(569, 63);
            this.groupControl_LotteryStartNumber.TabIndex = 81;
            this.groupControl_LotteryStartNumber.Text = "راه اندازی مجدد شماره های قرعه کشی";
            // 
            // textEdit_LotteryStartNumber
            // 
            this.textEdit_LotteryStartNumber.EditValue = "0";
            this.textEdit_LotteryStartNumber.Location = new System.Drawing.Point(246, 29);
            this.textEdit_LotteryStartNumber.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_LotteryStartNumber.Name = "textEdit_LotteryStartNumber";
            this.textEdit_LotteryStartNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_LotteryStartNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LotteryStartNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LotteryStartNumber.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_LotteryStartNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_LotteryStartNumber.Properties.EditFormat.FormatString = "N0";
            this.textEdit_LotteryStartNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_LotteryStartNumber.Properties.Mask.BeepOnError = true;
            this.textEdit_LotteryStartNumber.Properties.Mask.EditMask = "N0";
            this.textEdit_LotteryStartNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_LotteryStartNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_LotteryStartNumber.Properties.MaxLength = 13;
            this.textEdit_LotteryStartNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LotteryStartNumber.Size = new System.Drawing.Size(101, 20);
            this.textEdit_LotteryStartNumber.TabIndex = 86;
            this.textEdit_LotteryStartNumber.EditValueChanged += new System.EventHandler(this.textEdit_LotteryStartNumber_EditValueChanged);
            this.textEdit_LotteryStartNumber.TextChanged += new System.EventHandler(this.textEdit_LotteryStartNumber_TextChanged);
            this.textEdit_LotteryStartNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_LotteryStartNumber_KeyPress);
            // 
            // simpleButton_ResetLotteryNumbers
            // 
            this.simpleButton_ResetLotteryNumbers.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ResetLotteryNumbers.Appearance.Options.UseFont = true;
            this.simpleButton_ResetLotteryNumbers.Location = new System.Drawing.Point(4, 27);
            this.simpleButton_ResetLotteryNumbers.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_ResetLotteryNumbers.Name = "simpleButton_ResetLotteryNumbers";
            this.simpleButton_ResetLotteryNumbers.Size = new System.Drawing.Size(238, 24);
            this.simpleButton_ResetLotteryNumbers.TabIndex = 87;
            this.simpleButton_ResetLotteryNumbers.Text = "شماره های قرعه کشی از عدد فوق شروع گردد";
            this.simpleButton_ResetLotteryNumbers.ToolTip = "تنظیم سراسری";
            this.simpleButton_ResetLotteryNumbers.Click += new System.EventHandler(this.simpleButton_ResetLotteryNumbers_Click);
            // 
            // labelControl_LotteryStartNumber
            // 
            this.labelControl_LotteryStartNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LotteryStartNumber.Appearance.Options.UseFont = true;
            this.labelControl_LotteryStartNumber.Location = new System.Drawing.Point(358, 33);
            this.labelControl_LotteryStartNumber.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_LotteryStartNumber.Name = "labelControl_LotteryStartNumber";
            this.labelControl_LotteryStartNumber.Size = new System.Drawing.Size(196, 13);
            this.labelControl_LotteryStartNumber.TabIndex = 90;
            this.labelControl_LotteryStartNumber.Text = "شماره قرعه کشی از این عدد شروع گردد :";
            // 
            // simpleButton_DesignLotteryPaper
            // 
            this.simpleButton_DesignLotteryPaper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_DesignLotteryPaper.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DesignLotteryPaper.ImageOptions.Image")));
            this.simpleButton_DesignLotteryPaper.Location = new System.Drawing.Point(515, 329);
            this.simpleButton_DesignLotteryPaper.Name = "simpleButton_DesignLotteryPaper";
            this.simpleButton_DesignLotteryPaper.Size = new System.Drawing.Size(205, 35);
            this.simpleButton_DesignLotteryPaper.TabIndex = 82;
            this.simpleButton_DesignLotteryPaper.Text = "طراحی چاپ برگه قرعه کشی";
            this.simpleButton_DesignLotteryPaper.Click += new System.EventHandler(this.simpleButton_DesignLotteryPaper_Click);
            // 
            // Lottery_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton_DesignLotteryPaper);
            this.Controls.Add(this.groupControl_LotteryStartNumber);
            this.Controls.Add(this.groupControl_PriceInLottery);
            this.Controls.Add(this.dateEdit_LotteryDate);
            this.Controls.Add(this.labelControl_LatteryDate);
            this.Controls.Add(this.checkEdit_ActiveLottery);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Lottery_UserControl";
            this.Size = new System.Drawing.Size(729, 518);
            this.Load += new System.EventHandler(this.Lottery_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ActiveLottery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LotteryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_LotteryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PriceInLottery)).EndInit();
            this.groupControl_PriceInLottery.ResumeLayout(false);
            this.groupControl_PriceInLottery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxPriceInLottery_Model_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model_2_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LottryModel_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MinPriceInLottery_Model_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model_1_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model_0_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LottryModel_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintAllLotteryIdInOnePaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriceChandEmtiaze.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LottryModel_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriceInLottery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LotteryStartNumber)).EndInit();
            this.groupControl_LotteryStartNumber.ResumeLayout(false);
            this.groupControl_LotteryStartNumber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LotteryStartNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEdit_ActiveLottery;
        private DevExpress.XtraEditors.LabelControl labelControl_LatteryDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_LotteryDate;
        private DevExpress.XtraEditors.GroupControl groupControl_PriceInLottery;
        private DevExpress.XtraEditors.TextEdit textEdit_PriceInLottery;
        private DevExpress.XtraEditors.TextEdit textEdit_PriceChandEmtiaze;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceInLottery1;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceInLottery2;
        private DevExpress.XtraEditors.GroupControl groupControl_LotteryStartNumber;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ResetLotteryNumbers;
        private DevExpress.XtraEditors.TextEdit textEdit_LotteryStartNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_LotteryStartNumber;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintAllLotteryIdInOnePaper;
        private DevExpress.XtraEditors.LabelControl labelControl_Model_0_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_Model_1_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_Model_1_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_Model_0_Name;
        private DevExpress.XtraEditors.CheckEdit checkEdit_LottryModel_1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_LottryModel_0;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DesignLotteryPaper;
        private DevExpress.XtraEditors.LabelControl labelControl_LottryModel_2;
        private DevExpress.XtraEditors.TextEdit textEdit_MaxPriceInLottery_Model_2;
        private DevExpress.XtraEditors.LabelControl labelControl_Model_2_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_Model_2_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_LottryModel_2end;
        private DevExpress.XtraEditors.CheckEdit checkEdit_LottryModel_2;
        private DevExpress.XtraEditors.TextEdit textEdit_MinPriceInLottery_Model_2;
    }
}
