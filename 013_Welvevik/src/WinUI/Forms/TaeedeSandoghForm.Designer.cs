namespace Welvevik.WinUI.Forms
{
    partial class TaeedeSandoghForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaeedeSandoghForm));
            this.dateEdit_SanadDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Shift = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Shift = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_User = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_GerdShodeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_GerdShodeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SubTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SubTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Ezafat = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Ezafat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Kosorat = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Kosorat = new DevExpress.XtraEditors.TextEdit();
            this.panelControl_Down = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Pos = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Pos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Nesiyeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Nesiyeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Naghd = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Naghd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Bon = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Bon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Bargashti = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Bargashti = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KhaleseSandogh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KhaleseSandogh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Cash = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Cash = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_ShowForoosh = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Shenaseh_Taeed = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Shenaseh_Taeed = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Shift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GerdShodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Ezafat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Kosorat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Down)).BeginInit();
            this.panelControl_Down.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Nesiyeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bargashti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhaleseSandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Cash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Shenaseh_Taeed.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_ShowForoosh);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 423);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(364, 54);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_ShowForoosh, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(131, 9);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(109, 39);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 9);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(109, 39);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // dateEdit_SanadDate
            // 
            this.dateEdit_SanadDate.EditValue = null;
            this.dateEdit_SanadDate.Location = new System.Drawing.Point(14, 10);
            this.dateEdit_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SanadDate.Name = "dateEdit_SanadDate";
            this.dateEdit_SanadDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_SanadDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SanadDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SanadDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SanadDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SanadDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SanadDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SanadDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SanadDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SanadDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SanadDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SanadDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_SanadDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SanadDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SanadDate.TabIndex = 18;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(105, 14);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SanadDate.TabIndex = 17;
            this.labelControl_SanadDate.Text = "تاریخ ثبت سند :";
            // 
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(50, 40);
            this.lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_User.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_User.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_User.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_User.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_User.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.lookUpEdit_User.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_User.Properties.DropDownItemHeight = 30;
            this.lookUpEdit_User.Size = new System.Drawing.Size(154, 20);
            this.lookUpEdit_User.TabIndex = 209;
            this.lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_User_QueryPopUp);
            this.lookUpEdit_User.EditValueChanged += new System.EventHandler(this.lookUpEdit_User_EditValueChanged);
            // 
            // lookUpEdit_Shift
            // 
            this.lookUpEdit_Shift.Location = new System.Drawing.Point(50, 66);
            this.lookUpEdit_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Shift.Name = "lookUpEdit_Shift";
            this.lookUpEdit_Shift.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Shift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Shift.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Shift.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Shift.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEdit_Shift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Shift.Properties.DropDownItemHeight = 30;
            this.lookUpEdit_Shift.Size = new System.Drawing.Size(154, 20);
            this.lookUpEdit_Shift.TabIndex = 208;
            this.lookUpEdit_Shift.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Shift_QueryPopUp);
            // 
            // labelControl_Shift
            // 
            this.labelControl_Shift.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Shift.Appearance.Options.UseFont = true;
            this.labelControl_Shift.Location = new System.Drawing.Point(209, 68);
            this.labelControl_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Shift.Name = "labelControl_Shift";
            this.labelControl_Shift.Size = new System.Drawing.Size(38, 13);
            this.labelControl_Shift.TabIndex = 210;
            this.labelControl_Shift.Text = "شیفت :";
            // 
            // labelControl_User
            // 
            this.labelControl_User.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_User.Appearance.Options.UseFont = true;
            this.labelControl_User.Location = new System.Drawing.Point(209, 43);
            this.labelControl_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_User.Name = "labelControl_User";
            this.labelControl_User.Size = new System.Drawing.Size(43, 13);
            this.labelControl_User.TabIndex = 211;
            this.labelControl_User.Text = "نام کاربر :";
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.labelControl_GerdShodeh);
            this.panelControl_Top.Controls.Add(this.textEdit_GerdShodeh);
            this.panelControl_Top.Controls.Add(this.labelControl_SubTotalPrice);
            this.panelControl_Top.Controls.Add(this.textEdit_SubTotalPrice);
            this.panelControl_Top.Controls.Add(this.labelControl_Ezafat);
            this.panelControl_Top.Controls.Add(this.textEdit_Ezafat);
            this.panelControl_Top.Controls.Add(this.labelControl_Kosorat);
            this.panelControl_Top.Controls.Add(this.textEdit_Kosorat);
            this.panelControl_Top.Location = new System.Drawing.Point(50, 95);
            this.panelControl_Top.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(269, 109);
            this.panelControl_Top.TabIndex = 212;
            // 
            // labelControl_GerdShodeh
            // 
            this.labelControl_GerdShodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_GerdShodeh.Appearance.Options.UseFont = true;
            this.labelControl_GerdShodeh.Location = new System.Drawing.Point(159, 83);
            this.labelControl_GerdShodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_GerdShodeh.Name = "labelControl_GerdShodeh";
            this.labelControl_GerdShodeh.Size = new System.Drawing.Size(47, 13);
            this.labelControl_GerdShodeh.TabIndex = 97;
            this.labelControl_GerdShodeh.Text = "گرد شده :";
            // 
            // textEdit_GerdShodeh
            // 
            this.textEdit_GerdShodeh.EditValue = "0";
            this.textEdit_GerdShodeh.Location = new System.Drawing.Point(12, 80);
            this.textEdit_GerdShodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GerdShodeh.Name = "textEdit_GerdShodeh";
            this.textEdit_GerdShodeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_GerdShodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_GerdShodeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GerdShodeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GerdShodeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GerdShodeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GerdShodeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GerdShodeh.Properties.Mask.BeepOnError = true;
            this.textEdit_GerdShodeh.Properties.Mask.EditMask = "N0";
            this.textEdit_GerdShodeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GerdShodeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_GerdShodeh.Properties.MaxLength = 13;
            this.textEdit_GerdShodeh.Properties.ReadOnly = true;
            this.textEdit_GerdShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GerdShodeh.Size = new System.Drawing.Size(142, 20);
            this.textEdit_GerdShodeh.TabIndex = 96;
            // 
            // labelControl_SubTotalPrice
            // 
            this.labelControl_SubTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SubTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_SubTotalPrice.Location = new System.Drawing.Point(159, 15);
            this.labelControl_SubTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubTotalPrice.Name = "labelControl_SubTotalPrice";
            this.labelControl_SubTotalPrice.Size = new System.Drawing.Size(70, 13);
            this.labelControl_SubTotalPrice.TabIndex = 95;
            this.labelControl_SubTotalPrice.Text = "فروش ناخالص :";
            // 
            // textEdit_SubTotalPrice
            // 
            this.textEdit_SubTotalPrice.EditValue = "0";
            this.textEdit_SubTotalPrice.Location = new System.Drawing.Point(12, 12);
            this.textEdit_SubTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SubTotalPrice.Name = "textEdit_SubTotalPrice";
            this.textEdit_SubTotalPrice.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SubTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SubTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SubTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SubTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SubTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SubTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SubTotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_SubTotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_SubTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SubTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SubTotalPrice.Properties.MaxLength = 13;
            this.textEdit_SubTotalPrice.Properties.ReadOnly = true;
            this.textEdit_SubTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SubTotalPrice.Size = new System.Drawing.Size(142, 20);
            this.textEdit_SubTotalPrice.TabIndex = 94;
            // 
            // labelControl_Ezafat
            // 
            this.labelControl_Ezafat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Ezafat.Appearance.Options.UseFont = true;
            this.labelControl_Ezafat.Location = new System.Drawing.Point(159, 37);
            this.labelControl_Ezafat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Ezafat.Name = "labelControl_Ezafat";
            this.labelControl_Ezafat.Size = new System.Drawing.Size(39, 13);
            this.labelControl_Ezafat.TabIndex = 93;
            this.labelControl_Ezafat.Text = "اضافات :";
            // 
            // textEdit_Ezafat
            // 
            this.textEdit_Ezafat.EditValue = "0";
            this.textEdit_Ezafat.Location = new System.Drawing.Point(12, 35);
            this.textEdit_Ezafat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Ezafat.Name = "textEdit_Ezafat";
            this.textEdit_Ezafat.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Ezafat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Ezafat.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Ezafat.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Ezafat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Ezafat.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Ezafat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Ezafat.Properties.Mask.BeepOnError = true;
            this.textEdit_Ezafat.Properties.Mask.EditMask = "N0";
            this.textEdit_Ezafat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Ezafat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Ezafat.Properties.MaxLength = 13;
            this.textEdit_Ezafat.Properties.ReadOnly = true;
            this.textEdit_Ezafat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Ezafat.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Ezafat.TabIndex = 92;
            // 
            // labelControl_Kosorat
            // 
            this.labelControl_Kosorat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Kosorat.Appearance.Options.UseFont = true;
            this.labelControl_Kosorat.Location = new System.Drawing.Point(159, 60);
            this.labelControl_Kosorat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Kosorat.Name = "labelControl_Kosorat";
            this.labelControl_Kosorat.Size = new System.Drawing.Size(45, 13);
            this.labelControl_Kosorat.TabIndex = 91;
            this.labelControl_Kosorat.Text = "کسورات :";
            // 
            // textEdit_Kosorat
            // 
            this.textEdit_Kosorat.EditValue = "0";
            this.textEdit_Kosorat.Location = new System.Drawing.Point(12, 58);
            this.textEdit_Kosorat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Kosorat.Name = "textEdit_Kosorat";
            this.textEdit_Kosorat.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Kosorat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Kosorat.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Kosorat.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Kosorat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Kosorat.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Kosorat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Kosorat.Properties.Mask.BeepOnError = true;
            this.textEdit_Kosorat.Properties.Mask.EditMask = "N0";
            this.textEdit_Kosorat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Kosorat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Kosorat.Properties.MaxLength = 13;
            this.textEdit_Kosorat.Properties.ReadOnly = true;
            this.textEdit_Kosorat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Kosorat.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Kosorat.TabIndex = 90;
            // 
            // panelControl_Down
            // 
            this.panelControl_Down.Controls.Add(this.labelControl_Pos);
            this.panelControl_Down.Controls.Add(this.textEdit_Pos);
            this.panelControl_Down.Controls.Add(this.labelControl_Nesiyeh);
            this.panelControl_Down.Controls.Add(this.textEdit_Nesiyeh);
            this.panelControl_Down.Controls.Add(this.labelControl_Naghd);
            this.panelControl_Down.Controls.Add(this.textEdit_Naghd);
            this.panelControl_Down.Controls.Add(this.labelControl_Bon);
            this.panelControl_Down.Controls.Add(this.textEdit_Bon);
            this.panelControl_Down.Controls.Add(this.labelControl_TotalPrice);
            this.panelControl_Down.Controls.Add(this.textEdit_TotalPrice);
            this.panelControl_Down.Controls.Add(this.labelControl_Bargashti);
            this.panelControl_Down.Controls.Add(this.textEdit_Bargashti);
            this.panelControl_Down.Controls.Add(this.labelControl_KhaleseSandogh);
            this.panelControl_Down.Controls.Add(this.textEdit_KhaleseSandogh);
            this.panelControl_Down.Location = new System.Drawing.Point(50, 209);
            this.panelControl_Down.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_Down.Name = "panelControl_Down";
            this.panelControl_Down.Size = new System.Drawing.Size(269, 177);
            this.panelControl_Down.TabIndex = 213;
            // 
            // labelControl_Pos
            // 
            this.labelControl_Pos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Pos.Appearance.Options.UseFont = true;
            this.labelControl_Pos.Location = new System.Drawing.Point(159, 106);
            this.labelControl_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Pos.Name = "labelControl_Pos";
            this.labelControl_Pos.Size = new System.Drawing.Size(82, 13);
            this.labelControl_Pos.TabIndex = 103;
            this.labelControl_Pos.Text = "مبلغ فروش کارت :";
            // 
            // textEdit_Pos
            // 
            this.textEdit_Pos.EditValue = "0";
            this.textEdit_Pos.Location = new System.Drawing.Point(12, 103);
            this.textEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Pos.Name = "textEdit_Pos";
            this.textEdit_Pos.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.textEdit_Pos.Properties.ReadOnly = true;
            this.textEdit_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Pos.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Pos.TabIndex = 102;
            // 
            // labelControl_Nesiyeh
            // 
            this.labelControl_Nesiyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Nesiyeh.Appearance.Options.UseFont = true;
            this.labelControl_Nesiyeh.Location = new System.Drawing.Point(159, 128);
            this.labelControl_Nesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Nesiyeh.Name = "labelControl_Nesiyeh";
            this.labelControl_Nesiyeh.Size = new System.Drawing.Size(86, 13);
            this.labelControl_Nesiyeh.TabIndex = 101;
            this.labelControl_Nesiyeh.Text = "مبلغ فروش نسیه :";
            // 
            // textEdit_Nesiyeh
            // 
            this.textEdit_Nesiyeh.EditValue = "0";
            this.textEdit_Nesiyeh.Location = new System.Drawing.Point(12, 126);
            this.textEdit_Nesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Nesiyeh.Name = "textEdit_Nesiyeh";
            this.textEdit_Nesiyeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Nesiyeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.textEdit_Nesiyeh.Properties.ReadOnly = true;
            this.textEdit_Nesiyeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Nesiyeh.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Nesiyeh.TabIndex = 100;
            // 
            // labelControl_Naghd
            // 
            this.labelControl_Naghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Naghd.Appearance.Options.UseFont = true;
            this.labelControl_Naghd.Location = new System.Drawing.Point(159, 151);
            this.labelControl_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Naghd.Name = "labelControl_Naghd";
            this.labelControl_Naghd.Size = new System.Drawing.Size(76, 13);
            this.labelControl_Naghd.TabIndex = 99;
            this.labelControl_Naghd.Text = "مبلغ فروش نقد :";
            // 
            // textEdit_Naghd
            // 
            this.textEdit_Naghd.EditValue = "0";
            this.textEdit_Naghd.Location = new System.Drawing.Point(12, 149);
            this.textEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Naghd.Name = "textEdit_Naghd";
            this.textEdit_Naghd.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Naghd.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Naghd.TabIndex = 98;
            // 
            // labelControl_Bon
            // 
            this.labelControl_Bon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Bon.Appearance.Options.UseFont = true;
            this.labelControl_Bon.Location = new System.Drawing.Point(159, 83);
            this.labelControl_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Bon.Name = "labelControl_Bon";
            this.labelControl_Bon.Size = new System.Drawing.Size(72, 13);
            this.labelControl_Bon.TabIndex = 97;
            this.labelControl_Bon.Text = "مبلغ فروش بُن :";
            // 
            // textEdit_Bon
            // 
            this.textEdit_Bon.EditValue = "0";
            this.textEdit_Bon.Location = new System.Drawing.Point(12, 80);
            this.textEdit_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Bon.Name = "textEdit_Bon";
            this.textEdit_Bon.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Bon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Bon.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Bon.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Bon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bon.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Bon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bon.Properties.Mask.BeepOnError = true;
            this.textEdit_Bon.Properties.Mask.EditMask = "N0";
            this.textEdit_Bon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Bon.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Bon.Properties.MaxLength = 13;
            this.textEdit_Bon.Properties.ReadOnly = true;
            this.textEdit_Bon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Bon.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Bon.TabIndex = 96;
            // 
            // labelControl_TotalPrice
            // 
            this.labelControl_TotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_TotalPrice.Location = new System.Drawing.Point(159, 15);
            this.labelControl_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TotalPrice.Name = "labelControl_TotalPrice";
            this.labelControl_TotalPrice.Size = new System.Drawing.Size(58, 13);
            this.labelControl_TotalPrice.TabIndex = 95;
            this.labelControl_TotalPrice.Text = "جمع فروش :";
            // 
            // textEdit_TotalPrice
            // 
            this.textEdit_TotalPrice.EditValue = "0";
            this.textEdit_TotalPrice.Location = new System.Drawing.Point(12, 12);
            this.textEdit_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.textEdit_TotalPrice.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_TotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.textEdit_TotalPrice.Size = new System.Drawing.Size(142, 20);
            this.textEdit_TotalPrice.TabIndex = 94;
            // 
            // labelControl_Bargashti
            // 
            this.labelControl_Bargashti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Bargashti.Appearance.Options.UseFont = true;
            this.labelControl_Bargashti.Location = new System.Drawing.Point(159, 37);
            this.labelControl_Bargashti.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Bargashti.Name = "labelControl_Bargashti";
            this.labelControl_Bargashti.Size = new System.Drawing.Size(100, 13);
            this.labelControl_Bargashti.TabIndex = 93;
            this.labelControl_Bargashti.Text = "مبلغ نقد در برگشتی :";
            // 
            // textEdit_Bargashti
            // 
            this.textEdit_Bargashti.EditValue = "0";
            this.textEdit_Bargashti.Location = new System.Drawing.Point(12, 35);
            this.textEdit_Bargashti.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Bargashti.Name = "textEdit_Bargashti";
            this.textEdit_Bargashti.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Bargashti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Bargashti.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Bargashti.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Bargashti.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bargashti.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Bargashti.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bargashti.Properties.Mask.BeepOnError = true;
            this.textEdit_Bargashti.Properties.Mask.EditMask = "N0";
            this.textEdit_Bargashti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Bargashti.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Bargashti.Properties.MaxLength = 13;
            this.textEdit_Bargashti.Properties.ReadOnly = true;
            this.textEdit_Bargashti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Bargashti.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Bargashti.TabIndex = 92;
            // 
            // labelControl_KhaleseSandogh
            // 
            this.labelControl_KhaleseSandogh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KhaleseSandogh.Appearance.Options.UseFont = true;
            this.labelControl_KhaleseSandogh.Location = new System.Drawing.Point(159, 60);
            this.labelControl_KhaleseSandogh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhaleseSandogh.Name = "labelControl_KhaleseSandogh";
            this.labelControl_KhaleseSandogh.Size = new System.Drawing.Size(70, 13);
            this.labelControl_KhaleseSandogh.TabIndex = 91;
            this.labelControl_KhaleseSandogh.Text = "خالص صندوق :";
            // 
            // textEdit_KhaleseSandogh
            // 
            this.textEdit_KhaleseSandogh.EditValue = "0";
            this.textEdit_KhaleseSandogh.Location = new System.Drawing.Point(12, 58);
            this.textEdit_KhaleseSandogh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KhaleseSandogh.Name = "textEdit_KhaleseSandogh";
            this.textEdit_KhaleseSandogh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_KhaleseSandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KhaleseSandogh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KhaleseSandogh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_KhaleseSandogh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_KhaleseSandogh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_KhaleseSandogh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_KhaleseSandogh.Properties.Mask.BeepOnError = true;
            this.textEdit_KhaleseSandogh.Properties.Mask.EditMask = "N0";
            this.textEdit_KhaleseSandogh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_KhaleseSandogh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_KhaleseSandogh.Properties.MaxLength = 13;
            this.textEdit_KhaleseSandogh.Properties.ReadOnly = true;
            this.textEdit_KhaleseSandogh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KhaleseSandogh.Size = new System.Drawing.Size(142, 20);
            this.textEdit_KhaleseSandogh.TabIndex = 90;
            // 
            // labelControl_Cash
            // 
            this.labelControl_Cash.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Cash.Appearance.Options.UseFont = true;
            this.labelControl_Cash.Location = new System.Drawing.Point(209, 396);
            this.labelControl_Cash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Cash.Name = "labelControl_Cash";
            this.labelControl_Cash.Size = new System.Drawing.Size(57, 13);
            this.labelControl_Cash.TabIndex = 215;
            this.labelControl_Cash.Text = "نام صندوق :";
            // 
            // lookUpEdit_Cash
            // 
            this.lookUpEdit_Cash.Location = new System.Drawing.Point(50, 393);
            this.lookUpEdit_Cash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Cash.Name = "lookUpEdit_Cash";
            this.lookUpEdit_Cash.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Cash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Cash.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Cash.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Cash.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Cash.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Cash.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_Cash.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.lookUpEdit_Cash.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEdit_Cash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Cash.Properties.DropDownItemHeight = 30;
            this.lookUpEdit_Cash.Size = new System.Drawing.Size(154, 20);
            this.lookUpEdit_Cash.TabIndex = 214;
            this.lookUpEdit_Cash.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Cash_QueryPopUp);
            // 
            // simpleButton_ShowForoosh
            // 
            this.simpleButton_ShowForoosh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowForoosh.ImageOptions.Image")));
            this.simpleButton_ShowForoosh.Location = new System.Drawing.Point(246, 9);
            this.simpleButton_ShowForoosh.Name = "simpleButton_ShowForoosh";
            this.simpleButton_ShowForoosh.Size = new System.Drawing.Size(109, 38);
            this.simpleButton_ShowForoosh.TabIndex = 2;
            this.simpleButton_ShowForoosh.Text = "نمایش فروش";
            this.simpleButton_ShowForoosh.Click += new System.EventHandler(this.simpleButton_ShowForoosh_Click);
            // 
            // textEdit_Shenaseh_Taeed
            // 
            this.textEdit_Shenaseh_Taeed.EditValue = "0";
            this.textEdit_Shenaseh_Taeed.Location = new System.Drawing.Point(209, 10);
            this.textEdit_Shenaseh_Taeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Shenaseh_Taeed.Name = "textEdit_Shenaseh_Taeed";
            this.textEdit_Shenaseh_Taeed.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Shenaseh_Taeed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Shenaseh_Taeed.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Shenaseh_Taeed.Properties.MaxLength = 10;
            this.textEdit_Shenaseh_Taeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Shenaseh_Taeed.Size = new System.Drawing.Size(70, 20);
            this.textEdit_Shenaseh_Taeed.TabIndex = 216;
            this.textEdit_Shenaseh_Taeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Shenaseh_KeyPress);
            // 
            // labelControl_Shenaseh_Taeed
            // 
            this.labelControl_Shenaseh_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Shenaseh_Taeed.Appearance.Options.UseFont = true;
            this.labelControl_Shenaseh_Taeed.Location = new System.Drawing.Point(285, 14);
            this.labelControl_Shenaseh_Taeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Shenaseh_Taeed.Name = "labelControl_Shenaseh_Taeed";
            this.labelControl_Shenaseh_Taeed.Size = new System.Drawing.Size(64, 13);
            this.labelControl_Shenaseh_Taeed.TabIndex = 217;
            this.labelControl_Shenaseh_Taeed.Text = "شناسه تایید :";
            // 
            // TaeedeSandoghForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 477);
            this.Controls.Add(this.labelControl_Shenaseh_Taeed);
            this.Controls.Add(this.textEdit_Shenaseh_Taeed);
            this.Controls.Add(this.labelControl_Cash);
            this.Controls.Add(this.lookUpEdit_Cash);
            this.Controls.Add(this.panelControl_Down);
            this.Controls.Add(this.panelControl_Top);
            this.Controls.Add(this.labelControl_User);
            this.Controls.Add(this.labelControl_Shift);
            this.Controls.Add(this.lookUpEdit_User);
            this.Controls.Add(this.lookUpEdit_Shift);
            this.Controls.Add(this.dateEdit_SanadDate);
            this.Controls.Add(this.labelControl_SanadDate);
            this.Name = "TaeedeSandoghForm";
            this.Text = "TaeedeSandoghForm";
            this.Load += new System.EventHandler(this.TaeedeSandoghForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TaeedeSandoghForm_KeyDown);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_SanadDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_SanadDate, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Shift, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_User, 0);
            this.Controls.SetChildIndex(this.labelControl_Shift, 0);
            this.Controls.SetChildIndex(this.labelControl_User, 0);
            this.Controls.SetChildIndex(this.panelControl_Top, 0);
            this.Controls.SetChildIndex(this.panelControl_Down, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Cash, 0);
            this.Controls.SetChildIndex(this.labelControl_Cash, 0);
            this.Controls.SetChildIndex(this.textEdit_Shenaseh_Taeed, 0);
            this.Controls.SetChildIndex(this.labelControl_Shenaseh_Taeed, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Shift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GerdShodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Ezafat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Kosorat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Down)).EndInit();
            this.panelControl_Down.ResumeLayout(false);
            this.panelControl_Down.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Nesiyeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bargashti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhaleseSandogh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Cash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Shenaseh_Taeed.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateEdit_SanadDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Shift;
        private DevExpress.XtraEditors.LabelControl labelControl_Shift;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.LabelControl labelControl_GerdShodeh;
        private DevExpress.XtraEditors.TextEdit textEdit_GerdShodeh;
        private DevExpress.XtraEditors.LabelControl labelControl_SubTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_SubTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_Ezafat;
        private DevExpress.XtraEditors.TextEdit textEdit_Ezafat;
        private DevExpress.XtraEditors.LabelControl labelControl_Kosorat;
        private DevExpress.XtraEditors.TextEdit textEdit_Kosorat;
        private DevExpress.XtraEditors.PanelControl panelControl_Down;
        private DevExpress.XtraEditors.LabelControl labelControl_Pos;
        private DevExpress.XtraEditors.TextEdit textEdit_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl_Nesiyeh;
        private DevExpress.XtraEditors.TextEdit textEdit_Nesiyeh;
        private DevExpress.XtraEditors.LabelControl labelControl_Naghd;
        private DevExpress.XtraEditors.TextEdit textEdit_Naghd;
        private DevExpress.XtraEditors.LabelControl labelControl_Bon;
        private DevExpress.XtraEditors.TextEdit textEdit_Bon;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_Bargashti;
        private DevExpress.XtraEditors.TextEdit textEdit_Bargashti;
        private DevExpress.XtraEditors.LabelControl labelControl_KhaleseSandogh;
        private DevExpress.XtraEditors.TextEdit textEdit_KhaleseSandogh;
        private DevExpress.XtraEditors.LabelControl labelControl_Cash;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Cash;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ShowForoosh;
        private DevExpress.XtraEditors.TextEdit textEdit_Shenaseh_Taeed;
        private DevExpress.XtraEditors.LabelControl labelControl_Shenaseh_Taeed;
    }
}
