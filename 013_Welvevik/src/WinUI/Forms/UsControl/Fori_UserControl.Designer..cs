/*
 * Builds a right-to-left settings panel with these parts: a group of three adjustment rows (check
 * box, lookup and reset button each), a rounding group with a four-option radio group and a
 * digit-count editor, a receipt group, and loose check boxes, spin editors and two layout buttons.
 * Every editor's change event is wired here to a handler in the other partial file. Because of
 * that, values assigned after InitializeComponent also pass through those handlers. In this file
 * the tooltip text on each editor matches where it is saved: one text for per-computer settings
 * and another for global ones.
 */
namespace Welvevik.WinUI.Forms.UsControl
{
    partial class Fori_UserControl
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
            // Only the designer's component container is released here. base.Dispose takes care of
            // the controls added to Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fori_UserControl));
            this.groupControl_Adjustment = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_Service = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Takhfif = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Afzoodeh = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_Service = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Takhfif = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Afzoodeh = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Takhfif = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Service = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Afzoodeh = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_GerdNemodan = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_FewRaghamForRounding = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewRaghamForRounding = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_GerdNemodan = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_RequestMobile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoZakhirehAfterCompletedPos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoTolidInRest = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoTajziyehInRest = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_OpenCashAfterNoPrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ForcedRequestMobile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_TaeedSeparateByDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AddToFewByPlusInFori = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SetAvarezMaliatInFori = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ForFishPrinting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_LimitAnbarForUser = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintEachRowOfInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_GhabzSetting = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_AllowDelOneRowInGhabz = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_GhabzJamFlagCode = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_GhabzJamFlagCode = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ForiFirstNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ForiFirstNumber1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ForiFirstNumber2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ForFishPrintingDesign = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_PrintEachRowOfInvoiceDesign = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_UseRFIDInGhabz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintingQestionAfterF12 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Adjustment)).BeginInit();
            this.groupControl_Adjustment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Takhfif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Service.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Afzoodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Takhfif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Afzoodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Service.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GerdNemodan)).BeginInit();
            this.groupControl_GerdNemodan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewRaghamForRounding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GerdNemodan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RequestMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoZakhirehAfterCompletedPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTolidInRest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTajziyehInRest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OpenCashAfterNoPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForcedRequestMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TaeedSeparateByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AddToFewByPlusInFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetAvarezMaliatInFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForFishPrinting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LimitAnbarForUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintEachRowOfInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GhabzSetting)).BeginInit();
            this.groupControl_GhabzSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowDelOneRowInGhabz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GhabzJamFlagCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForiFirstNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseRFIDInGhabz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintingQestionAfterF12.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_Adjustment
            // 
            this.groupControl_Adjustment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Adjustment.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Adjustment.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Adjustment.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Adjustment.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Adjustment.Controls.Add(this.simpleButton_Takhfif);
            this.groupControl_Adjustment.Controls.Add(this.simpleButton_Service);
            this.groupControl_Adjustment.Controls.Add(this.simpleButton_Afzoodeh);
            this.groupControl_Adjustment.Controls.Add(this.lookUpEdit_Takhfif);
            this.groupControl_Adjustment.Controls.Add(this.lookUpEdit_Service);
            this.groupControl_Adjustment.Controls.Add(this.lookUpEdit_Afzoodeh);
            this.groupControl_Adjustment.Controls.Add(this.checkEdit_Takhfif);
            this.groupControl_Adjustment.Controls.Add(this.checkEdit_Afzoodeh);
            this.groupControl_Adjustment.Controls.Add(this.checkEdit_Service);
            this.groupControl_Adjustment.Location = new System.Drawing.Point(527, 2);
            this.groupControl_Adjustment.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Adjustment.Name = "groupControl_Adjustment";
            this.groupControl_Adjustment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_Adjustment.Size = new System.Drawing.Size(373, 102);
            this.groupControl_Adjustment.TabIndex = 81;
            this.groupControl_Adjustment.Text = "عوامل افزاینده و کاهنده";
            // 
            // simpleButton_Takhfif
            // 
            this.simpleButton_Takhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Takhfif.Appearance.Options.UseFont = true;
            this.simpleButton_Takhfif.Location = new System.Drawing.Point(4, 76);
            this.simpleButton_Takhfif.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Takhfif.Name = "simpleButton_Takhfif";
            this.simpleButton_Takhfif.Size = new System.Drawing.Size(67, 23);
            this.simpleButton_Takhfif.TabIndex = 84;
            this.simpleButton_Takhfif.Text = "پیش فرض";
            this.simpleButton_Takhfif.Click += new System.EventHandler(this.simpleButton_Takhfif_Click);
            // 
            // simpleButton_Service
            // 
            this.simpleButton_Service.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Service.Appearance.Options.UseFont = true;
            this.simpleButton_Service.Location = new System.Drawing.Point(4, 24);
            this.simpleButton_Service.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Service.Name = "simpleButton_Service";
            this.simpleButton_Service.Size = new System.Drawing.Size(67, 23);
            this.simpleButton_Service.TabIndex = 83;
            this.simpleButton_Service.Text = "پیش فرض";
            this.simpleButton_Service.Click += new System.EventHandler(this.simpleButton_Service_Click);
            // 
            // simpleButton_Afzoodeh
            // 
            this.simpleButton_Afzoodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Afzoodeh.Appearance.Options.UseFont = true;
            this.simpleButton_Afzoodeh.Location = new System.Drawing.Point(4, 50);
            this.simpleButton_Afzoodeh.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Afzoodeh.Name = "simpleButton_Afzoodeh";
            this.simpleButton_Afzoodeh.Size = new System.Drawing.Size(67, 23);
            this.simpleButton_Afzoodeh.TabIndex = 82;
            this.simpleButton_Afzoodeh.Text = "پیش فرض";
            this.simpleButton_Afzoodeh.Click += new System.EventHandler(this.simpleButton_Afzoodeh_Click);
            // 
            // lookUpEdit_Takhfif
            // 
            this.lookUpEdit_Takhfif.Location = new System.Drawing.Point(75, 79);
            this.lookUpEdit_Takhfif.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Takhfif.Name = "lookUpEdit_Takhfif";
            this.lookUpEdit_Takhfif.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Takhfif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Takhfif.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Takhfif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Takhfif.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Takhfif.Size = new System.Drawing.Size(196, 20);
            this.lookUpEdit_Takhfif.TabIndex = 60;
            this.lookUpEdit_Takhfif.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_Takhfif.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Takhfif_QueryPopUp);
            this.lookUpEdit_Takhfif.EditValueChanged += new System.EventHandler(this.lookUpEdit_Takhfif_EditValueChanged);
            // 
            // lookUpEdit_Service
            // 
            this.lookUpEdit_Service.Location = new System.Drawing.Point(75, 27);
            this.lookUpEdit_Service.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Service.Name = "lookUpEdit_Service";
            this.lookUpEdit_Service.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Service.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Service.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Service.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Service.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Service.Size = new System.Drawing.Size(196, 20);
            this.lookUpEdit_Service.TabIndex = 61;
            this.lookUpEdit_Service.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_Service.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Service_QueryPopUp);
            this.lookUpEdit_Service.EditValueChanged += new System.EventHandler(this.lookUpEdit_Service_EditValueChanged);
            // 
            // lookUpEdit_Afzoodeh
            // 
            this.lookUpEdit_Afzoodeh.Location = new System.Drawing.Point(75, 53);
            this.lookUpEdit_Afzoodeh.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Afzoodeh.Name = "lookUpEdit_Afzoodeh";
            this.lookUpEdit_Afzoodeh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Afzoodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Afzoodeh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Afzoodeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Afzoodeh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Afzoodeh.Size = new System.Drawing.Size(196, 20);
            this.lookUpEdit_Afzoodeh.TabIndex = 59;
            this.lookUpEdit_Afzoodeh.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_Afzoodeh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Afzoodeh_QueryPopUp);
            this.lookUpEdit_Afzoodeh.EditValueChanged += new System.EventHandler(this.lookUpEdit_Afzoodeh_EditValueChanged);
            // 
            // checkEdit_Takhfif
            // 
            this.checkEdit_Takhfif.Location = new System.Drawing.Point(307, 78);
            this.checkEdit_Takhfif.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_Takhfif.Name = "checkEdit_Takhfif";
            this.checkEdit_Takhfif.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Takhfif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Takhfif.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Takhfif.Properties.AutoWidth = true;
            this.checkEdit_Takhfif.Properties.Caption = "تخفیف";
            this.checkEdit_Takhfif.Size = new System.Drawing.Size(52, 19);
            this.checkEdit_Takhfif.TabIndex = 50;
            this.checkEdit_Takhfif.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_Takhfif.CheckedChanged += new System.EventHandler(this.checkEdit_Takhfif_CheckedChanged);
            // 
            // checkEdit_Afzoodeh
            // 
            this.checkEdit_Afzoodeh.Location = new System.Drawing.Point(282, 52);
            this.checkEdit_Afzoodeh.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_Afzoodeh.Name = "checkEdit_Afzoodeh";
            this.checkEdit_Afzoodeh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Afzoodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Afzoodeh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Afzoodeh.Properties.AutoWidth = true;
            this.checkEdit_Afzoodeh.Properties.Caption = "ارزش افزوده";
            this.checkEdit_Afzoodeh.Size = new System.Drawing.Size(77, 19);
            this.checkEdit_Afzoodeh.TabIndex = 49;
            this.checkEdit_Afzoodeh.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_Afzoodeh.CheckedChanged += new System.EventHandler(this.checkEdit_Afzoodeh_CheckedChanged);
            // 
            // checkEdit_Service
            // 
            this.checkEdit_Service.Location = new System.Drawing.Point(279, 26);
            this.checkEdit_Service.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_Service.Name = "checkEdit_Service";
            this.checkEdit_Service.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Service.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Service.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Service.Properties.AutoWidth = true;
            this.checkEdit_Service.Properties.Caption = "حق سرویس";
            this.checkEdit_Service.Size = new System.Drawing.Size(80, 19);
            this.checkEdit_Service.TabIndex = 51;
            this.checkEdit_Service.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_Service.CheckedChanged += new System.EventHandler(this.checkEdit_Service_CheckedChanged);
            // 
            // groupControl_GerdNemodan
            // 
            this.groupControl_GerdNemodan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_GerdNemodan.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GerdNemodan.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GerdNemodan.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_GerdNemodan.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_GerdNemodan.Controls.Add(this.spinEdit_FewRaghamForRounding);
            this.groupControl_GerdNemodan.Controls.Add(this.labelControl_FewRaghamForRounding);
            this.groupControl_GerdNemodan.Controls.Add(this.radioGroup_GerdNemodan);
            this.groupControl_GerdNemodan.Location = new System.Drawing.Point(527, 108);
            this.groupControl_GerdNemodan.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_GerdNemodan.Name = "groupControl_GerdNemodan";
            this.groupControl_GerdNemodan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_GerdNemodan.Size = new System.Drawing.Size(373, 141);
            this.groupControl_GerdNemodan.TabIndex = 81;
            this.groupControl_GerdNemodan.Text = "نحوه گرد نمودن مبلغ فاکتور";
            // 
            // spinEdit_FewRaghamForRounding
            // 
            this.spinEdit_FewRaghamForRounding.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewRaghamForRounding.Location = new System.Drawing.Point(184, 115);
            this.spinEdit_FewRaghamForRounding.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_FewRaghamForRounding.Name = "spinEdit_FewRaghamForRounding";
            this.spinEdit_FewRaghamForRounding.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewRaghamForRounding.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewRaghamForRounding.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewRaghamForRounding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewRaghamForRounding.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewRaghamForRounding.Properties.MaxLength = 1;
            this.spinEdit_FewRaghamForRounding.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEdit_FewRaghamForRounding.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewRaghamForRounding.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewRaghamForRounding.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_FewRaghamForRounding.TabIndex = 79;
            this.spinEdit_FewRaghamForRounding.ToolTip = "تنظیم سراسری";
            this.spinEdit_FewRaghamForRounding.EditValueChanged += new System.EventHandler(this.spinEdit_FewRaghamForRounding_EditValueChanged);
            // 
            // labelControl_FewRaghamForRounding
            // 
            this.labelControl_FewRaghamForRounding.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewRaghamForRounding.Appearance.Options.UseFont = true;
            this.labelControl_FewRaghamForRounding.Location = new System.Drawing.Point(235, 117);
            this.labelControl_FewRaghamForRounding.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_FewRaghamForRounding.Name = "labelControl_FewRaghamForRounding";
            this.labelControl_FewRaghamForRounding.Size = new System.Drawing.Size(124, 13);
            this.labelControl_FewRaghamForRounding.TabIndex = 78;
            this.labelControl_FewRaghamForRounding.Text = "تعداد رقم جهت گرد نمودن :";
            // 
            // radioGroup_GerdNemodan
            // 
            this.radioGroup_GerdNemodan.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup_GerdNemodan.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_GerdNemodan.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_GerdNemodan.Name = "radioGroup_GerdNemodan";
            this.radioGroup_GerdNemodan.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_GerdNemodan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_GerdNemodan.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_GerdNemodan.Properties.Columns = 2;
            this.radioGroup_GerdNemodan.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "رقم فاکتور گرد نشود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بر اساس مدل ریاضی گرد شود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همیشه به سمت بالا گرد شود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همیشه به سمت پایین گرد شود")});
            this.radioGroup_GerdNemodan.Size = new System.Drawing.Size(369, 93);
            this.radioGroup_GerdNemodan.TabIndex = 77;
            this.radioGroup_GerdNemodan.ToolTip = "تنظیم سراسری";
            this.radioGroup_GerdNemodan.SelectedIndexChanged += new System.EventHandler(this.radioGroup_GerdNemodan_SelectedIndexChanged);
            // 
            // checkEdit_RequestMobile
            // 
            this.checkEdit_RequestMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_RequestMobile.Location = new System.Drawing.Point(544, 406);
            this.checkEdit_RequestMobile.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_RequestMobile.Name = "checkEdit_RequestMobile";
            this.checkEdit_RequestMobile.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RequestMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_RequestMobile.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RequestMobile.Properties.AutoWidth = true;
            this.checkEdit_RequestMobile.Properties.Caption = "پس از صدور فاکتور ، جهت ارسال اس ام اس ، شماره موبایل پرسیده شود";
            this.checkEdit_RequestMobile.Size = new System.Drawing.Size(352, 19);
            this.checkEdit_RequestMobile.TabIndex = 85;
            this.checkEdit_RequestMobile.ToolTip = "تنظیم سراسری";
            this.checkEdit_RequestMobile.CheckedChanged += new System.EventHandler(this.checkEdit_RequestMobile_CheckedChanged);
            // 
            // checkEdit_AutoZakhirehAfterCompletedPos
            // 
            this.checkEdit_AutoZakhirehAfterCompletedPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_AutoZakhirehAfterCompletedPos.Location = new System.Drawing.Point(495, 348);
            this.checkEdit_AutoZakhirehAfterCompletedPos.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AutoZakhirehAfterCompletedPos.Name = "checkEdit_AutoZakhirehAfterCompletedPos";
            this.checkEdit_AutoZakhirehAfterCompletedPos.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoZakhirehAfterCompletedPos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoZakhirehAfterCompletedPos.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoZakhirehAfterCompletedPos.Properties.AutoWidth = true;
            this.checkEdit_AutoZakhirehAfterCompletedPos.Properties.Caption = "بعد از تراکنش موفق در ارسال به پوز ( F12 )، بصورت اتوماتیک ذخیره فوری انجام گردد" +
    "";
            this.checkEdit_AutoZakhirehAfterCompletedPos.Size = new System.Drawing.Size(401, 19);
            this.checkEdit_AutoZakhirehAfterCompletedPos.TabIndex = 86;
            this.checkEdit_AutoZakhirehAfterCompletedPos.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_AutoZakhirehAfterCompletedPos.CheckedChanged += new System.EventHandler(this.checkEdit_AutoZakhirehAfterCompletedPos_CheckedChanged);
            // 
            // checkEdit_AutoTolidInRest
            // 
            this.checkEdit_AutoTolidInRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_AutoTolidInRest.Location = new System.Drawing.Point(702, 291);
            this.checkEdit_AutoTolidInRest.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AutoTolidInRest.Name = "checkEdit_AutoTolidInRest";
            this.checkEdit_AutoTolidInRest.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoTolidInRest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoTolidInRest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoTolidInRest.Properties.AutoWidth = true;
            this.checkEdit_AutoTolidInRest.Properties.Caption = "ثبت اتوماتیک تولید هنگام تائید صندوق";
            this.checkEdit_AutoTolidInRest.Size = new System.Drawing.Size(194, 19);
            this.checkEdit_AutoTolidInRest.TabIndex = 87;
            this.checkEdit_AutoTolidInRest.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoTolidInRest.CheckedChanged += new System.EventHandler(this.checkEdit_AutoTolidInRest_CheckedChanged);
            // 
            // checkEdit_AutoTajziyehInRest
            // 
            this.checkEdit_AutoTajziyehInRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_AutoTajziyehInRest.Location = new System.Drawing.Point(699, 310);
            this.checkEdit_AutoTajziyehInRest.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AutoTajziyehInRest.Name = "checkEdit_AutoTajziyehInRest";
            this.checkEdit_AutoTajziyehInRest.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoTajziyehInRest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoTajziyehInRest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoTajziyehInRest.Properties.AutoWidth = true;
            this.checkEdit_AutoTajziyehInRest.Properties.Caption = "ثبت اتوماتیک تجزیه هنگام تائید صندوق";
            this.checkEdit_AutoTajziyehInRest.Size = new System.Drawing.Size(197, 19);
            this.checkEdit_AutoTajziyehInRest.TabIndex = 88;
            this.checkEdit_AutoTajziyehInRest.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoTajziyehInRest.CheckedChanged += new System.EventHandler(this.checkEdit_AutoTajziyehInRest_CheckedChanged);
            // 
            // checkEdit_OpenCashAfterNoPrint
            // 
            this.checkEdit_OpenCashAfterNoPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_OpenCashAfterNoPrint.Location = new System.Drawing.Point(237, 292);
            this.checkEdit_OpenCashAfterNoPrint.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_OpenCashAfterNoPrint.Name = "checkEdit_OpenCashAfterNoPrint";
            this.checkEdit_OpenCashAfterNoPrint.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_OpenCashAfterNoPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_OpenCashAfterNoPrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_OpenCashAfterNoPrint.Properties.AutoWidth = true;
            this.checkEdit_OpenCashAfterNoPrint.Properties.Caption = "بعد از ذخیره فوری بدون چاپ ، درب صندوق باز گردد";
            this.checkEdit_OpenCashAfterNoPrint.Size = new System.Drawing.Size(250, 19);
            this.checkEdit_OpenCashAfterNoPrint.TabIndex = 89;
            this.checkEdit_OpenCashAfterNoPrint.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_OpenCashAfterNoPrint.CheckedChanged += new System.EventHandler(this.checkEdit_OpenCashAfterNoPrint_CheckedChanged);
            // 
            // checkEdit_ForcedRequestMobile
            // 
            this.checkEdit_ForcedRequestMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ForcedRequestMobile.Location = new System.Drawing.Point(726, 425);
            this.checkEdit_ForcedRequestMobile.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ForcedRequestMobile.Name = "checkEdit_ForcedRequestMobile";
            this.checkEdit_ForcedRequestMobile.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ForcedRequestMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForcedRequestMobile.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForcedRequestMobile.Properties.AutoWidth = true;
            this.checkEdit_ForcedRequestMobile.Properties.Caption = "ثبت شماره موبایل ، اجباری باشد";
            this.checkEdit_ForcedRequestMobile.Size = new System.Drawing.Size(170, 19);
            this.checkEdit_ForcedRequestMobile.TabIndex = 90;
            this.checkEdit_ForcedRequestMobile.ToolTip = "تنظیم سراسری";
            this.checkEdit_ForcedRequestMobile.CheckedChanged += new System.EventHandler(this.checkEdit_ForcedRequestMobile_CheckedChanged);
            // 
            // checkEdit_TaeedSeparateByDate
            // 
            this.checkEdit_TaeedSeparateByDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_TaeedSeparateByDate.Location = new System.Drawing.Point(293, 349);
            this.checkEdit_TaeedSeparateByDate.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_TaeedSeparateByDate.Name = "checkEdit_TaeedSeparateByDate";
            this.checkEdit_TaeedSeparateByDate.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_TaeedSeparateByDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_TaeedSeparateByDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_TaeedSeparateByDate.Properties.AutoWidth = true;
            this.checkEdit_TaeedSeparateByDate.Properties.Caption = "تفکیک فاکتورها در هنگام تایید صندوق";
            this.checkEdit_TaeedSeparateByDate.Size = new System.Drawing.Size(194, 19);
            this.checkEdit_TaeedSeparateByDate.TabIndex = 92;
            this.checkEdit_TaeedSeparateByDate.ToolTip = "تنظیم سراسری";
            this.checkEdit_TaeedSeparateByDate.CheckedChanged += new System.EventHandler(this.checkEdit_TaeedSeparateByDate_CheckedChanged);
            // 
            // checkEdit_AddToFewByPlusInFori
            // 
            this.checkEdit_AddToFewByPlusInFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_AddToFewByPlusInFori.Location = new System.Drawing.Point(168, 330);
            this.checkEdit_AddToFewByPlusInFori.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AddToFewByPlusInFori.Name = "checkEdit_AddToFewByPlusInFori";
            this.checkEdit_AddToFewByPlusInFori.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AddToFewByPlusInFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AddToFewByPlusInFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AddToFewByPlusInFori.Properties.AutoWidth = true;
            this.checkEdit_AddToFewByPlusInFori.Properties.Caption = "در فروش فوری ، با زدن کلید + به مقدار کالای مورد نظر اضافه گردد";
            this.checkEdit_AddToFewByPlusInFori.Size = new System.Drawing.Size(319, 19);
            this.checkEdit_AddToFewByPlusInFori.TabIndex = 94;
            this.checkEdit_AddToFewByPlusInFori.ToolTip = "تنظیم سراسری";
            this.checkEdit_AddToFewByPlusInFori.CheckedChanged += new System.EventHandler(this.checkEdit_AddToFewByPlusInFori_CheckedChanged);
            // 
            // checkEdit_ArchiveDeletedRowOnlyInEditMode
            // 
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Location = new System.Drawing.Point(568, 329);
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Name = "checkEdit_ArchiveDeletedRowOnlyInEditMode";
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Properties.AutoWidth = true;
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Properties.Caption = "بایگانی سطرهای حذف شده ، فقط در حالت اصلاح فاکتور انجام گردد";
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Size = new System.Drawing.Size(328, 19);
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.TabIndex = 96;
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.ToolTip = "تنظیم سراسری";
            this.checkEdit_ArchiveDeletedRowOnlyInEditMode.CheckedChanged += new System.EventHandler(this.checkEdit_ArchiveDeletedRowOnlyInEditMode_CheckedChanged);
            // 
            // checkEdit_SetAvarezMaliatInFori
            // 
            this.checkEdit_SetAvarezMaliatInFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SetAvarezMaliatInFori.Location = new System.Drawing.Point(200, 311);
            this.checkEdit_SetAvarezMaliatInFori.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_SetAvarezMaliatInFori.Name = "checkEdit_SetAvarezMaliatInFori";
            this.checkEdit_SetAvarezMaliatInFori.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SetAvarezMaliatInFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SetAvarezMaliatInFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SetAvarezMaliatInFori.Properties.AutoWidth = true;
            this.checkEdit_SetAvarezMaliatInFori.Properties.Caption = "در فروش فوری، مالیات و عوارض سطری در نظر گرفته شود";
            this.checkEdit_SetAvarezMaliatInFori.Size = new System.Drawing.Size(287, 19);
            this.checkEdit_SetAvarezMaliatInFori.TabIndex = 97;
            this.checkEdit_SetAvarezMaliatInFori.ToolTip = "تنظیم سراسری";
            this.checkEdit_SetAvarezMaliatInFori.CheckedChanged += new System.EventHandler(this.checkEdit_SetAvarezMaliatInFori_CheckedChanged);
            // 
            // checkEdit_ForFishPrinting
            // 
            this.checkEdit_ForFishPrinting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ForFishPrinting.Location = new System.Drawing.Point(284, 262);
            this.checkEdit_ForFishPrinting.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ForFishPrinting.Name = "checkEdit_ForFishPrinting";
            this.checkEdit_ForFishPrinting.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ForFishPrinting.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForFishPrinting.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForFishPrinting.Properties.AutoWidth = true;
            this.checkEdit_ForFishPrinting.Properties.Caption = "بعد از ذخیره فوری ، برگه فیش چاپ گردد";
            this.checkEdit_ForFishPrinting.Size = new System.Drawing.Size(203, 19);
            this.checkEdit_ForFishPrinting.TabIndex = 98;
            this.checkEdit_ForFishPrinting.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ForFishPrinting.CheckedChanged += new System.EventHandler(this.checkEdit_ForFishPrinting_CheckedChanged);
            // 
            // checkEdit_LimitAnbarForUser
            // 
            this.checkEdit_LimitAnbarForUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_LimitAnbarForUser.Location = new System.Drawing.Point(615, 386);
            this.checkEdit_LimitAnbarForUser.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_LimitAnbarForUser.Name = "checkEdit_LimitAnbarForUser";
            this.checkEdit_LimitAnbarForUser.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_LimitAnbarForUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_LimitAnbarForUser.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_LimitAnbarForUser.Properties.AutoWidth = true;
            this.checkEdit_LimitAnbarForUser.Properties.Caption = "در فروش فوری ، کاربر غیر مدیر نتواند نام انبار را تغییر دهد";
            this.checkEdit_LimitAnbarForUser.Size = new System.Drawing.Size(281, 19);
            this.checkEdit_LimitAnbarForUser.TabIndex = 99;
            this.checkEdit_LimitAnbarForUser.ToolTip = "تنظیم سراسری";
            this.checkEdit_LimitAnbarForUser.CheckedChanged += new System.EventHandler(this.checkEdit_LimitAnbarForUser_CheckedChanged);
            // 
            // checkEdit_PrintEachRowOfInvoice
            // 
            this.checkEdit_PrintEachRowOfInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_PrintEachRowOfInvoice.Location = new System.Drawing.Point(171, 368);
            this.checkEdit_PrintEachRowOfInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_PrintEachRowOfInvoice.Name = "checkEdit_PrintEachRowOfInvoice";
            this.checkEdit_PrintEachRowOfInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PrintEachRowOfInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintEachRowOfInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintEachRowOfInvoice.Properties.AutoWidth = true;
            this.checkEdit_PrintEachRowOfInvoice.Properties.Caption = "بعد از ذخیره فوری در این کامپیوتر، به تعداد اقلام ، فیش چاپ گردد";
            this.checkEdit_PrintEachRowOfInvoice.Size = new System.Drawing.Size(316, 19);
            this.checkEdit_PrintEachRowOfInvoice.TabIndex = 100;
            this.checkEdit_PrintEachRowOfInvoice.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_PrintEachRowOfInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_PrintEachRowOfInvoice_CheckedChanged);
            // 
            // groupControl_GhabzSetting
            // 
            this.groupControl_GhabzSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_GhabzSetting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GhabzSetting.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GhabzSetting.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_GhabzSetting.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_GhabzSetting.Controls.Add(this.checkEdit_UseRFIDInGhabz);
            this.groupControl_GhabzSetting.Controls.Add(this.checkEdit_AllowDelOneRowInGhabz);
            this.groupControl_GhabzSetting.Controls.Add(this.spinEdit_GhabzJamFlagCode);
            this.groupControl_GhabzSetting.Controls.Add(this.labelControl_GhabzJamFlagCode);
            this.groupControl_GhabzSetting.Location = new System.Drawing.Point(195, 108);
            this.groupControl_GhabzSetting.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_GhabzSetting.Name = "groupControl_GhabzSetting";
            this.groupControl_GhabzSetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_GhabzSetting.Size = new System.Drawing.Size(328, 141);
            this.groupControl_GhabzSetting.TabIndex = 84;
            this.groupControl_GhabzSetting.Text = "تنظیمات قبض";
            // 
            // checkEdit_AllowDelOneRowInGhabz
            // 
            this.checkEdit_AllowDelOneRowInGhabz.Location = new System.Drawing.Point(50, 53);
            this.checkEdit_AllowDelOneRowInGhabz.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AllowDelOneRowInGhabz.Name = "checkEdit_AllowDelOneRowInGhabz";
            this.checkEdit_AllowDelOneRowInGhabz.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AllowDelOneRowInGhabz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AllowDelOneRowInGhabz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AllowDelOneRowInGhabz.Properties.AutoWidth = true;
            this.checkEdit_AllowDelOneRowInGhabz.Properties.Caption = "در فراخوانی اقلام قبض بتوان یک سطر را حذف نمود";
            this.checkEdit_AllowDelOneRowInGhabz.Size = new System.Drawing.Size(255, 19);
            this.checkEdit_AllowDelOneRowInGhabz.TabIndex = 102;
            this.checkEdit_AllowDelOneRowInGhabz.ToolTip = "تنظیم سراسری";
            this.checkEdit_AllowDelOneRowInGhabz.CheckedChanged += new System.EventHandler(this.checkEdit_AllowDelOneRowInGhabz_CheckedChanged);
            // 
            // spinEdit_GhabzJamFlagCode
            // 
            this.spinEdit_GhabzJamFlagCode.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_GhabzJamFlagCode.Location = new System.Drawing.Point(99, 29);
            this.spinEdit_GhabzJamFlagCode.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_GhabzJamFlagCode.Name = "spinEdit_GhabzJamFlagCode";
            this.spinEdit_GhabzJamFlagCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_GhabzJamFlagCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_GhabzJamFlagCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_GhabzJamFlagCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_GhabzJamFlagCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_GhabzJamFlagCode.Properties.MaxLength = 2;
            this.spinEdit_GhabzJamFlagCode.Properties.MaxValue = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.spinEdit_GhabzJamFlagCode.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_GhabzJamFlagCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_GhabzJamFlagCode.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_GhabzJamFlagCode.TabIndex = 81;
            this.spinEdit_GhabzJamFlagCode.ToolTip = "تنظیم سراسری";
            this.spinEdit_GhabzJamFlagCode.EditValueChanged += new System.EventHandler(this.spinEdit_GhabzJamFlagCode_EditValueChanged);
            // 
            // labelControl_GhabzJamFlagCode
            // 
            this.labelControl_GhabzJamFlagCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GhabzJamFlagCode.Appearance.Options.UseFont = true;
            this.labelControl_GhabzJamFlagCode.Location = new System.Drawing.Point(151, 31);
            this.labelControl_GhabzJamFlagCode.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_GhabzJamFlagCode.Name = "labelControl_GhabzJamFlagCode";
            this.labelControl_GhabzJamFlagCode.Size = new System.Drawing.Size(154, 13);
            this.labelControl_GhabzJamFlagCode.TabIndex = 80;
            this.labelControl_GhabzJamFlagCode.Text = "فلگ جمع در صدور قبض ( فیش ) :";
            // 
            // spinEdit_ForiFirstNumber
            // 
            this.spinEdit_ForiFirstNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_ForiFirstNumber.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ForiFirstNumber.Location = new System.Drawing.Point(670, 260);
            this.spinEdit_ForiFirstNumber.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_ForiFirstNumber.Name = "spinEdit_ForiFirstNumber";
            this.spinEdit_ForiFirstNumber.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ForiFirstNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ForiFirstNumber.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ForiFirstNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ForiFirstNumber.Properties.Mask.EditMask = "n0";
            this.spinEdit_ForiFirstNumber.Properties.MaxLength = 4;
            this.spinEdit_ForiFirstNumber.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit_ForiFirstNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ForiFirstNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ForiFirstNumber.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_ForiFirstNumber.TabIndex = 104;
            this.spinEdit_ForiFirstNumber.ToolTip = "تنظیم سراسری";
            this.spinEdit_ForiFirstNumber.EditValueChanged += new System.EventHandler(this.spinEdit_ForiFirstNumber_EditValueChanged);
            // 
            // labelControl_ForiFirstNumber1
            // 
            this.labelControl_ForiFirstNumber1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ForiFirstNumber1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ForiFirstNumber1.Appearance.Options.UseFont = true;
            this.labelControl_ForiFirstNumber1.Location = new System.Drawing.Point(722, 264);
            this.labelControl_ForiFirstNumber1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ForiFirstNumber1.Name = "labelControl_ForiFirstNumber1";
            this.labelControl_ForiFirstNumber1.Size = new System.Drawing.Size(170, 13);
            this.labelControl_ForiFirstNumber1.TabIndex = 103;
            this.labelControl_ForiFirstNumber1.Text = "در فروش فوری ، شماره فاکتور از  عدد";
            // 
            // labelControl_ForiFirstNumber2
            // 
            this.labelControl_ForiFirstNumber2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ForiFirstNumber2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ForiFirstNumber2.Appearance.Options.UseFont = true;
            this.labelControl_ForiFirstNumber2.Location = new System.Drawing.Point(614, 264);
            this.labelControl_ForiFirstNumber2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ForiFirstNumber2.Name = "labelControl_ForiFirstNumber2";
            this.labelControl_ForiFirstNumber2.Size = new System.Drawing.Size(52, 13);
            this.labelControl_ForiFirstNumber2.TabIndex = 105;
            this.labelControl_ForiFirstNumber2.Text = "شروع شود";
            // 
            // simpleButton_ForFishPrintingDesign
            // 
            this.simpleButton_ForFishPrintingDesign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ForFishPrintingDesign.ImageOptions.Image")));
            this.simpleButton_ForFishPrintingDesign.Location = new System.Drawing.Point(96, 255);
            this.simpleButton_ForFishPrintingDesign.Name = "simpleButton_ForFishPrintingDesign";
            this.simpleButton_ForFishPrintingDesign.Size = new System.Drawing.Size(173, 33);
            this.simpleButton_ForFishPrintingDesign.TabIndex = 106;
            this.simpleButton_ForFishPrintingDesign.Text = "طراحی برگه فیش";
            this.simpleButton_ForFishPrintingDesign.Click += new System.EventHandler(this.simpleButton_ForFishPrintingDesign_Click);
            // 
            // simpleButton_PrintEachRowOfInvoiceDesign
            // 
            this.simpleButton_PrintEachRowOfInvoiceDesign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PrintEachRowOfInvoiceDesign.ImageOptions.Image")));
            this.simpleButton_PrintEachRowOfInvoiceDesign.Location = new System.Drawing.Point(11, 361);
            this.simpleButton_PrintEachRowOfInvoiceDesign.Name = "simpleButton_PrintEachRowOfInvoiceDesign";
            this.simpleButton_PrintEachRowOfInvoiceDesign.Size = new System.Drawing.Size(157, 33);
            this.simpleButton_PrintEachRowOfInvoiceDesign.TabIndex = 107;
            this.simpleButton_PrintEachRowOfInvoiceDesign.Text = "طراحی برگه فیش اقلام";
            this.simpleButton_PrintEachRowOfInvoiceDesign.Click += new System.EventHandler(this.simpleButton_PrintEachRowOfInvoiceDesign_Click);
            // 
            // checkEdit_UseRFIDInGhabz
            // 
            this.checkEdit_UseRFIDInGhabz.Location = new System.Drawing.Point(21, 76);
            this.checkEdit_UseRFIDInGhabz.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UseRFIDInGhabz.Name = "checkEdit_UseRFIDInGhabz";
            this.checkEdit_UseRFIDInGhabz.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseRFIDInGhabz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseRFIDInGhabz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseRFIDInGhabz.Properties.AutoWidth = true;
            this.checkEdit_UseRFIDInGhabz.Properties.Caption = "در این کامپیوتر ، ذخیره اقلام قبض در کارت RFID انجام گیرد";
            this.checkEdit_UseRFIDInGhabz.Size = new System.Drawing.Size(284, 19);
            this.checkEdit_UseRFIDInGhabz.TabIndex = 103;
            this.checkEdit_UseRFIDInGhabz.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UseRFIDInGhabz.CheckedChanged += new System.EventHandler(this.checkEdit_UseRFIDInGhabz_CheckedChanged);
            // 
            // checkEdit_PrintingQestionAfterF12
            // 
            this.checkEdit_PrintingQestionAfterF12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_PrintingQestionAfterF12.Location = new System.Drawing.Point(559, 368);
            this.checkEdit_PrintingQestionAfterF12.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_PrintingQestionAfterF12.Name = "checkEdit_PrintingQestionAfterF12";
            this.checkEdit_PrintingQestionAfterF12.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PrintingQestionAfterF12.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintingQestionAfterF12.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintingQestionAfterF12.Properties.AutoWidth = true;
            this.checkEdit_PrintingQestionAfterF12.Properties.Caption = "بعد از زدن دکمه ارسال به پوز ( F12 ) ، جهت چاپ ، سؤال پرسیده شود";
            this.checkEdit_PrintingQestionAfterF12.Size = new System.Drawing.Size(337, 19);
            this.checkEdit_PrintingQestionAfterF12.TabIndex = 108;
            this.checkEdit_PrintingQestionAfterF12.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_PrintingQestionAfterF12.CheckedChanged += new System.EventHandler(this.checkEdit_PrintingQestionAfterF12_CheckedChanged);
            // 
            // Fori_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit_PrintingQestionAfterF12);
            this.Controls.Add(this.simpleButton_PrintEachRowOfInvoiceDesign);
            this.Controls.Add(this.simpleButton_ForFishPrintingDesign);
            this.Controls.Add(this.groupControl_GerdNemodan);
            this.Controls.Add(this.labelControl_ForiFirstNumber2);
            this.Controls.Add(this.spinEdit_ForiFirstNumber);
            this.Controls.Add(this.labelControl_ForiFirstNumber1);
            this.Controls.Add(this.groupControl_GhabzSetting);
            this.Controls.Add(this.checkEdit_PrintEachRowOfInvoice);
            this.Controls.Add(this.checkEdit_LimitAnbarForUser);
            this.Controls.Add(this.checkEdit_ForFishPrinting);
            this.Controls.Add(this.checkEdit_SetAvarezMaliatInFori);
            this.Controls.Add(this.checkEdit_ArchiveDeletedRowOnlyInEditMode);
            this.Controls.Add(this.checkEdit_AddToFewByPlusInFori);
            this.Controls.Add(this.checkEdit_TaeedSeparateByDate);
            this.Controls.Add(this.checkEdit_ForcedRequestMobile);
            this.Controls.Add(this.checkEdit_OpenCashAfterNoPrint);
            this.Controls.Add(this.checkEdit_AutoTajziyehInRest);
            this.Controls.Add(this.checkEdit_AutoTolidInRest);
            this.Controls.Add(this.checkEdit_AutoZakhirehAfterCompletedPos);
            this.Controls.Add(this.checkEdit_RequestMobile);
            this.Controls.Add(this.groupControl_Adjustment);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Fori_UserControl";
            this.Size = new System.Drawing.Size(902, 550);
            this.Load += new System.EventHandler(this.Fori_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Adjustment)).EndInit();
            this.groupControl_Adjustment.ResumeLayout(false);
            this.groupControl_Adjustment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Takhfif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Service.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Afzoodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Takhfif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Afzoodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Service.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GerdNemodan)).EndInit();
            this.groupControl_GerdNemodan.ResumeLayout(false);
            this.groupControl_GerdNemodan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewRaghamForRounding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GerdNemodan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RequestMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoZakhirehAfterCompletedPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTolidInRest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoTajziyehInRest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OpenCashAfterNoPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForcedRequestMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TaeedSeparateByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AddToFewByPlusInFori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ArchiveDeletedRowOnlyInEditMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetAvarezMaliatInFori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForFishPrinting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LimitAnbarForUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintEachRowOfInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GhabzSetting)).EndInit();
            this.groupControl_GhabzSetting.ResumeLayout(false);
            this.groupControl_GhabzSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowDelOneRowInGhabz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GhabzJamFlagCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ForiFirstNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseRFIDInGhabz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintingQestionAfterF12.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl_Adjustment;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Service;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Takhfif;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Afzoodeh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Service;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Takhfif;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Afzoodeh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Takhfif;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Service;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Afzoodeh;
        private DevExpress.XtraEditors.GroupControl groupControl_GerdNemodan;
        /// <summary>
        /// The four items sit in two columns, and the item's position (0 to 3) is what gets stored.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_GerdNemodan;
        /// <summary>
        /// Limited to 1 to 4, with a one-character n0 mask and a designer default of 1. Load
        /// replaces the default with the stored value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewRaghamForRounding;
        private DevExpress.XtraEditors.LabelControl labelControl_FewRaghamForRounding;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RequestMobile;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoZakhirehAfterCompletedPos;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoTolidInRest;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoTajziyehInRest;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OpenCashAfterNoPrint;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ForcedRequestMobile;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TaeedSeparateByDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AddToFewByPlusInFori;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ArchiveDeletedRowOnlyInEditMode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SetAvarezMaliatInFori;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ForFishPrinting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_LimitAnbarForUser;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintEachRowOfInvoice;
        private DevExpress.XtraEditors.GroupControl groupControl_GhabzSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AllowDelOneRowInGhabz;
        /// <summary>
        /// Range 20 to 29 with default 20, the same bounds that Load enforces on the stored string.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_GhabzJamFlagCode;
        private DevExpress.XtraEditors.LabelControl labelControl_GhabzJamFlagCode;
        /// <summary>
        /// Accepts 1 to 9999 with at most four characters.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_ForiFirstNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_ForiFirstNumber1;
        private DevExpress.XtraEditors.LabelControl labelControl_ForiFirstNumber2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ForFishPrintingDesign;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrintEachRowOfInvoiceDesign;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseRFIDInGhabz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintingQestionAfterF12;
    }
}
