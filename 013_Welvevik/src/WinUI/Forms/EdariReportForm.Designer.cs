namespace Welvevik.WinUI.Forms
{
    partial class EdariReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdariReportForm));
            this.labelControl_EdariReportBase = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_EdariReportBase = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_EdariReportBase = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_DayName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CreateDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_CreateDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_DaftarNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DaftarNumber = new DevExpress.XtraEditors.TextEdit();
            this.timeEdit_CreateTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_CreateTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_EdariReportBaseCreatorName = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Creator = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Creator = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_EdariReportMozoName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EdariReportBaseMozoName = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Attachment = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_EdariReportBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DaftarNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Creator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EdariReportMozoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Attachment);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 254);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(639, 64);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Attachment, 0);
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
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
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
            // labelControl_EdariReportBase
            // 
            this.labelControl_EdariReportBase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EdariReportBase.Appearance.Options.UseFont = true;
            this.labelControl_EdariReportBase.Appearance.Options.UseTextOptions = true;
            this.labelControl_EdariReportBase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_EdariReportBase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_EdariReportBase.Location = new System.Drawing.Point(515, 41);
            this.labelControl_EdariReportBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EdariReportBase.Name = "labelControl_EdariReportBase";
            this.labelControl_EdariReportBase.Size = new System.Drawing.Size(116, 13);
            this.labelControl_EdariReportBase.TabIndex = 105;
            this.labelControl_EdariReportBase.Text = "نام فرم :";
            // 
            // lookUpEdit_EdariReportBase
            // 
            this.lookUpEdit_EdariReportBase.Location = new System.Drawing.Point(313, 39);
            this.lookUpEdit_EdariReportBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_EdariReportBase.Name = "lookUpEdit_EdariReportBase";
            this.lookUpEdit_EdariReportBase.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_EdariReportBase.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_EdariReportBase.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_EdariReportBase.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_EdariReportBase.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_EdariReportBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_EdariReportBase.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_EdariReportBase.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_EdariReportBase.Size = new System.Drawing.Size(197, 20);
            this.lookUpEdit_EdariReportBase.TabIndex = 106;
            this.lookUpEdit_EdariReportBase.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_EdariReportBase_QueryPopUp);
            this.lookUpEdit_EdariReportBase.EditValueChanged += new System.EventHandler(this.lookUpEdit_EdariReportBase_EditValueChanged);
            this.lookUpEdit_EdariReportBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_EdariReportBase_KeyPress);
            // 
            // simpleButton_EdariReportBase
            // 
            this.simpleButton_EdariReportBase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_EdariReportBase.Appearance.Options.UseFont = true;
            this.simpleButton_EdariReportBase.Location = new System.Drawing.Point(281, 39);
            this.simpleButton_EdariReportBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EdariReportBase.Name = "simpleButton_EdariReportBase";
            this.simpleButton_EdariReportBase.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_EdariReportBase.TabIndex = 107;
            this.simpleButton_EdariReportBase.Text = "...";
            this.simpleButton_EdariReportBase.Click += new System.EventHandler(this.simpleButton_EdariReportBase_Click);
            // 
            // labelControl_DayName
            // 
            this.labelControl_DayName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayName.Appearance.Options.UseFont = true;
            this.labelControl_DayName.Appearance.Options.UseTextOptions = true;
            this.labelControl_DayName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_DayName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_DayName.Location = new System.Drawing.Point(6, 41);
            this.labelControl_DayName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DayName.Name = "labelControl_DayName";
            this.labelControl_DayName.Size = new System.Drawing.Size(64, 15);
            this.labelControl_DayName.TabIndex = 104;
            this.labelControl_DayName.Text = "روز";
            // 
            // labelControl_CreateDate
            // 
            this.labelControl_CreateDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CreateDate.Appearance.Options.UseFont = true;
            this.labelControl_CreateDate.Location = new System.Drawing.Point(166, 41);
            this.labelControl_CreateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CreateDate.Name = "labelControl_CreateDate";
            this.labelControl_CreateDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_CreateDate.TabIndex = 100;
            this.labelControl_CreateDate.Text = "تاریخ ثبت :";
            // 
            // dateEdit_CreateDate
            // 
            this.dateEdit_CreateDate.EditValue = null;
            this.dateEdit_CreateDate.Location = new System.Drawing.Point(75, 39);
            this.dateEdit_CreateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CreateDate.Name = "dateEdit_CreateDate";
            this.dateEdit_CreateDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_CreateDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CreateDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_CreateDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CreateDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CreateDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_CreateDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CreateDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CreateDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_CreateDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CreateDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_CreateDate.TabIndex = 101;
            this.dateEdit_CreateDate.EditValueChanged += new System.EventHandler(this.dateEdit_CreateDate_EditValueChanged);
            // 
            // labelControl_DaftarNumber
            // 
            this.labelControl_DaftarNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DaftarNumber.Appearance.Options.UseFont = true;
            this.labelControl_DaftarNumber.Location = new System.Drawing.Point(169, 88);
            this.labelControl_DaftarNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DaftarNumber.Name = "labelControl_DaftarNumber";
            this.labelControl_DaftarNumber.Size = new System.Drawing.Size(57, 13);
            this.labelControl_DaftarNumber.TabIndex = 102;
            this.labelControl_DaftarNumber.Text = "شماره فرم :";
            // 
            // textEdit_DaftarNumber
            // 
            this.textEdit_DaftarNumber.EditValue = "";
            this.textEdit_DaftarNumber.Location = new System.Drawing.Point(75, 85);
            this.textEdit_DaftarNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DaftarNumber.Name = "textEdit_DaftarNumber";
            this.textEdit_DaftarNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DaftarNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DaftarNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DaftarNumber.Properties.MaxLength = 13;
            this.textEdit_DaftarNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DaftarNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_DaftarNumber.TabIndex = 103;
            this.textEdit_DaftarNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DaftarNumber_KeyPress);
            // 
            // timeEdit_CreateTime
            // 
            this.timeEdit_CreateTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_CreateTime.Location = new System.Drawing.Point(75, 63);
            this.timeEdit_CreateTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_CreateTime.Name = "timeEdit_CreateTime";
            this.timeEdit_CreateTime.Wellenia_ActivePlusMultiKeys = true;
            this.timeEdit_CreateTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_CreateTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_CreateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_CreateTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.timeEdit_CreateTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_CreateTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_CreateTime.Properties.ValidateOnEnterKey = true;
            this.timeEdit_CreateTime.Size = new System.Drawing.Size(86, 20);
            this.timeEdit_CreateTime.TabIndex = 109;
            // 
            // labelControl_CreateTime
            // 
            this.labelControl_CreateTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CreateTime.Appearance.Options.UseFont = true;
            this.labelControl_CreateTime.Location = new System.Drawing.Point(169, 64);
            this.labelControl_CreateTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CreateTime.Name = "labelControl_CreateTime";
            this.labelControl_CreateTime.Size = new System.Drawing.Size(62, 13);
            this.labelControl_CreateTime.TabIndex = 108;
            this.labelControl_CreateTime.Text = "ساعت ایجاد :";
            // 
            // labelControl_EdariReportBaseCreatorName
            // 
            this.labelControl_EdariReportBaseCreatorName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EdariReportBaseCreatorName.Appearance.Options.UseFont = true;
            this.labelControl_EdariReportBaseCreatorName.Appearance.Options.UseTextOptions = true;
            this.labelControl_EdariReportBaseCreatorName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_EdariReportBaseCreatorName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_EdariReportBaseCreatorName.Location = new System.Drawing.Point(515, 65);
            this.labelControl_EdariReportBaseCreatorName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EdariReportBaseCreatorName.Name = "labelControl_EdariReportBaseCreatorName";
            this.labelControl_EdariReportBaseCreatorName.Size = new System.Drawing.Size(116, 13);
            this.labelControl_EdariReportBaseCreatorName.TabIndex = 110;
            this.labelControl_EdariReportBaseCreatorName.Text = "گزارش کننده :";
            // 
            // lookUpEdit_Creator
            // 
            this.lookUpEdit_Creator.Location = new System.Drawing.Point(313, 63);
            this.lookUpEdit_Creator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Creator.Name = "lookUpEdit_Creator";
            this.lookUpEdit_Creator.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Creator.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Creator.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Creator.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Creator.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Creator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Creator.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Creator.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Creator.Size = new System.Drawing.Size(197, 20);
            this.lookUpEdit_Creator.TabIndex = 111;
            this.lookUpEdit_Creator.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Creator_QueryPopUp);
            this.lookUpEdit_Creator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Creator_KeyPress);
            // 
            // simpleButton_Creator
            // 
            this.simpleButton_Creator.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Creator.Appearance.Options.UseFont = true;
            this.simpleButton_Creator.Location = new System.Drawing.Point(281, 63);
            this.simpleButton_Creator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Creator.Name = "simpleButton_Creator";
            this.simpleButton_Creator.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Creator.TabIndex = 112;
            this.simpleButton_Creator.Text = "...";
            this.simpleButton_Creator.Click += new System.EventHandler(this.simpleButton_Creator_Click);
            // 
            // textEdit_EdariReportMozoName
            // 
            this.textEdit_EdariReportMozoName.EditValue = "";
            this.textEdit_EdariReportMozoName.Location = new System.Drawing.Point(281, 85);
            this.textEdit_EdariReportMozoName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_EdariReportMozoName.Name = "textEdit_EdariReportMozoName";
            this.textEdit_EdariReportMozoName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_EdariReportMozoName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EdariReportMozoName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EdariReportMozoName.Properties.MaxLength = 50;
            this.textEdit_EdariReportMozoName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_EdariReportMozoName.Size = new System.Drawing.Size(229, 20);
            this.textEdit_EdariReportMozoName.TabIndex = 114;
            // 
            // labelControl_EdariReportBaseMozoName
            // 
            this.labelControl_EdariReportBaseMozoName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EdariReportBaseMozoName.Appearance.Options.UseFont = true;
            this.labelControl_EdariReportBaseMozoName.Appearance.Options.UseTextOptions = true;
            this.labelControl_EdariReportBaseMozoName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_EdariReportBaseMozoName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_EdariReportBaseMozoName.Location = new System.Drawing.Point(515, 88);
            this.labelControl_EdariReportBaseMozoName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EdariReportBaseMozoName.Name = "labelControl_EdariReportBaseMozoName";
            this.labelControl_EdariReportBaseMozoName.Size = new System.Drawing.Size(116, 13);
            this.labelControl_EdariReportBaseMozoName.TabIndex = 115;
            this.labelControl_EdariReportBaseMozoName.Text = "موضوع پیشنهاد :";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(10, 108);
            this.memoEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_Description.MenuManager = this.barManager1;
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Wellenia_ActivePlusMultiKeys = true;
            this.memoEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_Description.Properties.MaxLength = 2000;
            this.memoEdit_Description.Size = new System.Drawing.Size(500, 141);
            this.memoEdit_Description.TabIndex = 117;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(515, 109);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(30, 13);
            this.labelControl_Description.TabIndex = 116;
            this.labelControl_Description.Text = "شرح :";
            this.labelControl_Description.Click += new System.EventHandler(this.labelControl_PooshehItems_Click);
            // 
            // simpleButton_Attachment
            // 
            this.simpleButton_Attachment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Attachment.Appearance.Options.UseFont = true;
            this.simpleButton_Attachment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Attachment.ImageOptions.Image")));
            this.simpleButton_Attachment.Location = new System.Drawing.Point(448, 9);
            this.simpleButton_Attachment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Attachment.Name = "simpleButton_Attachment";
            this.simpleButton_Attachment.Size = new System.Drawing.Size(183, 48);
            this.simpleButton_Attachment.TabIndex = 118;
            this.simpleButton_Attachment.Text = "پیوست های فرم ";
            this.simpleButton_Attachment.Click += new System.EventHandler(this.simpleButton_Attachment_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // EdariReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 361);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.labelControl_EdariReportBaseMozoName);
            this.Controls.Add(this.textEdit_EdariReportMozoName);
            this.Controls.Add(this.labelControl_EdariReportBaseCreatorName);
            this.Controls.Add(this.lookUpEdit_Creator);
            this.Controls.Add(this.simpleButton_Creator);
            this.Controls.Add(this.timeEdit_CreateTime);
            this.Controls.Add(this.labelControl_CreateTime);
            this.Controls.Add(this.labelControl_EdariReportBase);
            this.Controls.Add(this.lookUpEdit_EdariReportBase);
            this.Controls.Add(this.simpleButton_EdariReportBase);
            this.Controls.Add(this.labelControl_DayName);
            this.Controls.Add(this.labelControl_CreateDate);
            this.Controls.Add(this.dateEdit_CreateDate);
            this.Controls.Add(this.labelControl_DaftarNumber);
            this.Controls.Add(this.textEdit_DaftarNumber);
            this.Name = "EdariReportForm";
            this.Text = "EdariReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportForm_FormClosed);
            this.Load += new System.EventHandler(this.EdariReportForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_DaftarNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_DaftarNumber, 0);
            this.Controls.SetChildIndex(this.dateEdit_CreateDate, 0);
            this.Controls.SetChildIndex(this.labelControl_CreateDate, 0);
            this.Controls.SetChildIndex(this.labelControl_DayName, 0);
            this.Controls.SetChildIndex(this.simpleButton_EdariReportBase, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_EdariReportBase, 0);
            this.Controls.SetChildIndex(this.labelControl_EdariReportBase, 0);
            this.Controls.SetChildIndex(this.labelControl_CreateTime, 0);
            this.Controls.SetChildIndex(this.timeEdit_CreateTime, 0);
            this.Controls.SetChildIndex(this.simpleButton_Creator, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Creator, 0);
            this.Controls.SetChildIndex(this.labelControl_EdariReportBaseCreatorName, 0);
            this.Controls.SetChildIndex(this.textEdit_EdariReportMozoName, 0);
            this.Controls.SetChildIndex(this.labelControl_EdariReportBaseMozoName, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_EdariReportBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DaftarNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Creator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EdariReportMozoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_EdariReportBase;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_EdariReportBase;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EdariReportBase;
        private DevExpress.XtraEditors.LabelControl labelControl_DayName;
        private DevExpress.XtraEditors.LabelControl labelControl_CreateDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_CreateDate;
        private DevExpress.XtraEditors.LabelControl labelControl_DaftarNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_DaftarNumber;
        private DevExpress.XtraEditors.TimeEdit timeEdit_CreateTime;
        private DevExpress.XtraEditors.LabelControl labelControl_CreateTime;
        private DevExpress.XtraEditors.LabelControl labelControl_EdariReportBaseCreatorName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Creator;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Creator;
        private DevExpress.XtraEditors.TextEdit textEdit_EdariReportMozoName;
        private DevExpress.XtraEditors.LabelControl labelControl_EdariReportBaseMozoName;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Attachment;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
