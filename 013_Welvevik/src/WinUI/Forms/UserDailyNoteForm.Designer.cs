namespace Welvevik.WinUI.Forms
{
    partial class UserDailyNoteForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDailyNoteForm));
            this.timeEdit_NoteTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_NoteTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DayName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NoteDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_NoteDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_NoteMozo = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_NoteMozo = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_NoteMozo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Karmand = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Karmand = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Karmand = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_Sharh = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl_Sharh = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_NoteType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_NoteType = new DevExpress.XtraEditors.RadioGroup();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.simpleButton_Attachment = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_NoteTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NoteDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NoteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_NoteMozo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Karmand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Sharh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoteType)).BeginInit();
            this.groupControl_NoteType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_NoteType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Attachment);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 300);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(614, 53);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Attachment, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(132, 39);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(132, 39);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // timeEdit_NoteTime
            // 
            this.timeEdit_NoteTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_NoteTime.Location = new System.Drawing.Point(75, 33);
            this.timeEdit_NoteTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_NoteTime.Name = "timeEdit_NoteTime";
            this.timeEdit_NoteTime.Parmida_ActivePlusMultiKeys = true;
            this.timeEdit_NoteTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_NoteTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_NoteTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_NoteTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.timeEdit_NoteTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_NoteTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_NoteTime.Properties.ValidateOnEnterKey = true;
            this.timeEdit_NoteTime.Size = new System.Drawing.Size(86, 20);
            this.timeEdit_NoteTime.TabIndex = 114;
            // 
            // labelControl_NoteTime
            // 
            this.labelControl_NoteTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_NoteTime.Appearance.Options.UseFont = true;
            this.labelControl_NoteTime.Location = new System.Drawing.Point(169, 35);
            this.labelControl_NoteTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoteTime.Name = "labelControl_NoteTime";
            this.labelControl_NoteTime.Size = new System.Drawing.Size(81, 13);
            this.labelControl_NoteTime.TabIndex = 113;
            this.labelControl_NoteTime.Text = "ساعت یادداشت :";
            // 
            // labelControl_DayName
            // 
            this.labelControl_DayName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayName.Appearance.Options.UseFont = true;
            this.labelControl_DayName.Appearance.Options.UseTextOptions = true;
            this.labelControl_DayName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_DayName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_DayName.Location = new System.Drawing.Point(6, 11);
            this.labelControl_DayName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DayName.Name = "labelControl_DayName";
            this.labelControl_DayName.Size = new System.Drawing.Size(64, 15);
            this.labelControl_DayName.TabIndex = 112;
            this.labelControl_DayName.Text = "روز";
            // 
            // labelControl_NoteDate
            // 
            this.labelControl_NoteDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoteDate.Appearance.Options.UseFont = true;
            this.labelControl_NoteDate.Location = new System.Drawing.Point(166, 12);
            this.labelControl_NoteDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoteDate.Name = "labelControl_NoteDate";
            this.labelControl_NoteDate.Size = new System.Drawing.Size(74, 13);
            this.labelControl_NoteDate.TabIndex = 110;
            this.labelControl_NoteDate.Text = "تاریخ یادداشت  :";
            // 
            // dateEdit_NoteDate
            // 
            this.dateEdit_NoteDate.EditValue = null;
            this.dateEdit_NoteDate.Location = new System.Drawing.Point(75, 10);
            this.dateEdit_NoteDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_NoteDate.Name = "dateEdit_NoteDate";
            this.dateEdit_NoteDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_NoteDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_NoteDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_NoteDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_NoteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_NoteDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_NoteDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_NoteDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_NoteDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_NoteDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_NoteDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_NoteDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_NoteDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_NoteDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_NoteDate.TabIndex = 111;
            this.dateEdit_NoteDate.EditValueChanged += new System.EventHandler(this.dateEdit_NoteDate_EditValueChanged);
            // 
            // labelControl_NoteMozo
            // 
            this.labelControl_NoteMozo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoteMozo.Appearance.Options.UseFont = true;
            this.labelControl_NoteMozo.Appearance.Options.UseTextOptions = true;
            this.labelControl_NoteMozo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_NoteMozo.Location = new System.Drawing.Point(511, 107);
            this.labelControl_NoteMozo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoteMozo.Name = "labelControl_NoteMozo";
            this.labelControl_NoteMozo.Size = new System.Drawing.Size(82, 13);
            this.labelControl_NoteMozo.TabIndex = 118;
            this.labelControl_NoteMozo.Text = "موضوع یادداشت :";
            // 
            // lookUpEdit_NoteMozo
            // 
            this.lookUpEdit_NoteMozo.Location = new System.Drawing.Point(309, 105);
            this.lookUpEdit_NoteMozo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_NoteMozo.Name = "lookUpEdit_NoteMozo";
            this.lookUpEdit_NoteMozo.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_NoteMozo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_NoteMozo.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_NoteMozo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_NoteMozo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_NoteMozo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_NoteMozo.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_NoteMozo.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_NoteMozo.Size = new System.Drawing.Size(197, 20);
            this.lookUpEdit_NoteMozo.TabIndex = 119;
            this.lookUpEdit_NoteMozo.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_NoteMozo_QueryPopUp);
            this.lookUpEdit_NoteMozo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_NoteMozo_KeyPress);
            // 
            // simpleButton_NoteMozo
            // 
            this.simpleButton_NoteMozo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_NoteMozo.Appearance.Options.UseFont = true;
            this.simpleButton_NoteMozo.Location = new System.Drawing.Point(277, 105);
            this.simpleButton_NoteMozo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_NoteMozo.Name = "simpleButton_NoteMozo";
            this.simpleButton_NoteMozo.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_NoteMozo.TabIndex = 120;
            this.simpleButton_NoteMozo.Text = "...";
            this.simpleButton_NoteMozo.Click += new System.EventHandler(this.simpleButton_NoteMozo_Click);
            // 
            // labelControl_Karmand
            // 
            this.labelControl_Karmand.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Karmand.Appearance.Options.UseFont = true;
            this.labelControl_Karmand.Appearance.Options.UseTextOptions = true;
            this.labelControl_Karmand.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_Karmand.Location = new System.Drawing.Point(511, 84);
            this.labelControl_Karmand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Karmand.Name = "labelControl_Karmand";
            this.labelControl_Karmand.Size = new System.Drawing.Size(51, 13);
            this.labelControl_Karmand.TabIndex = 115;
            this.labelControl_Karmand.Text = "نام کارمند :";
            // 
            // lookUpEdit_Karmand
            // 
            this.lookUpEdit_Karmand.Location = new System.Drawing.Point(309, 81);
            this.lookUpEdit_Karmand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Karmand.Name = "lookUpEdit_Karmand";
            this.lookUpEdit_Karmand.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Karmand.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Karmand.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Karmand.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Karmand.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Karmand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Karmand.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Karmand.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Karmand.Size = new System.Drawing.Size(197, 20);
            this.lookUpEdit_Karmand.TabIndex = 116;
            this.lookUpEdit_Karmand.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Karmand_QueryPopUp);
            this.lookUpEdit_Karmand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Karmand_KeyPress);
            // 
            // simpleButton_Karmand
            // 
            this.simpleButton_Karmand.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Karmand.Appearance.Options.UseFont = true;
            this.simpleButton_Karmand.Location = new System.Drawing.Point(277, 81);
            this.simpleButton_Karmand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Karmand.Name = "simpleButton_Karmand";
            this.simpleButton_Karmand.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Karmand.TabIndex = 117;
            this.simpleButton_Karmand.Text = "...";
            this.simpleButton_Karmand.Click += new System.EventHandler(this.simpleButton_Karmand_Click);
            // 
            // memoEdit_Sharh
            // 
            this.memoEdit_Sharh.Location = new System.Drawing.Point(6, 151);
            this.memoEdit_Sharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_Sharh.Name = "memoEdit_Sharh";
            this.memoEdit_Sharh.Parmida_ActivePlusMultiKeys = true;
            this.memoEdit_Sharh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Sharh.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_Sharh.Properties.MaxLength = 4000;
            this.memoEdit_Sharh.Size = new System.Drawing.Size(589, 141);
            this.memoEdit_Sharh.TabIndex = 122;
            // 
            // labelControl_Sharh
            // 
            this.labelControl_Sharh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sharh.Appearance.Options.UseFont = true;
            this.labelControl_Sharh.Location = new System.Drawing.Point(565, 133);
            this.labelControl_Sharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sharh.Name = "labelControl_Sharh";
            this.labelControl_Sharh.Size = new System.Drawing.Size(30, 13);
            this.labelControl_Sharh.TabIndex = 121;
            this.labelControl_Sharh.Text = "شرح :";
            // 
            // groupControl_NoteType
            // 
            this.groupControl_NoteType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_NoteType.Appearance.Options.UseFont = true;
            this.groupControl_NoteType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_NoteType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_NoteType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_NoteType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_NoteType.Controls.Add(this.radioGroup_NoteType);
            this.groupControl_NoteType.Location = new System.Drawing.Point(277, 10);
            this.groupControl_NoteType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_NoteType.Name = "groupControl_NoteType";
            this.groupControl_NoteType.Size = new System.Drawing.Size(320, 63);
            this.groupControl_NoteType.TabIndex = 123;
            this.groupControl_NoteType.Text = "نوع یادداشت";
            // 
            // radioGroup_NoteType
            // 
            this.radioGroup_NoteType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_NoteType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_NoteType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_NoteType.Name = "radioGroup_NoteType";
            this.radioGroup_NoteType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_NoteType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_NoteType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_NoteType.Properties.Columns = 2;
            this.radioGroup_NoteType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "یادداشت خصوصی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "یادداشت عمومی")});
            this.radioGroup_NoteType.Size = new System.Drawing.Size(316, 41);
            this.radioGroup_NoteType.TabIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // simpleButton_Attachment
            // 
            this.simpleButton_Attachment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Attachment.Appearance.Options.UseFont = true;
            this.simpleButton_Attachment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Attachment.ImageOptions.Image")));
            this.simpleButton_Attachment.Location = new System.Drawing.Point(465, 6);
            this.simpleButton_Attachment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Attachment.Name = "simpleButton_Attachment";
            this.simpleButton_Attachment.Size = new System.Drawing.Size(132, 39);
            this.simpleButton_Attachment.TabIndex = 119;
            this.simpleButton_Attachment.Text = "پیوست های فرم ";
            this.simpleButton_Attachment.Click += new System.EventHandler(this.simpleButton_Attachment_Click);
            // 
            // UserDailyNoteForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 353);
            this.Controls.Add(this.groupControl_NoteType);
            this.Controls.Add(this.memoEdit_Sharh);
            this.Controls.Add(this.labelControl_Sharh);
            this.Controls.Add(this.labelControl_NoteMozo);
            this.Controls.Add(this.lookUpEdit_NoteMozo);
            this.Controls.Add(this.simpleButton_NoteMozo);
            this.Controls.Add(this.labelControl_Karmand);
            this.Controls.Add(this.lookUpEdit_Karmand);
            this.Controls.Add(this.simpleButton_Karmand);
            this.Controls.Add(this.timeEdit_NoteTime);
            this.Controls.Add(this.labelControl_NoteTime);
            this.Controls.Add(this.labelControl_DayName);
            this.Controls.Add(this.labelControl_NoteDate);
            this.Controls.Add(this.dateEdit_NoteDate);
            this.Name = "UserDailyNoteForm";
            this.Text = "UserDailyNoteForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserDailyNoteForm_FormClosing);
            this.Load += new System.EventHandler(this.UserDailyNoteForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.dateEdit_NoteDate, 0);
            this.Controls.SetChildIndex(this.labelControl_NoteDate, 0);
            this.Controls.SetChildIndex(this.labelControl_DayName, 0);
            this.Controls.SetChildIndex(this.labelControl_NoteTime, 0);
            this.Controls.SetChildIndex(this.timeEdit_NoteTime, 0);
            this.Controls.SetChildIndex(this.simpleButton_Karmand, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Karmand, 0);
            this.Controls.SetChildIndex(this.labelControl_Karmand, 0);
            this.Controls.SetChildIndex(this.simpleButton_NoteMozo, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_NoteMozo, 0);
            this.Controls.SetChildIndex(this.labelControl_NoteMozo, 0);
            this.Controls.SetChildIndex(this.labelControl_Sharh, 0);
            this.Controls.SetChildIndex(this.memoEdit_Sharh, 0);
            this.Controls.SetChildIndex(this.groupControl_NoteType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_NoteTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NoteDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NoteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_NoteMozo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Karmand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Sharh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoteType)).EndInit();
            this.groupControl_NoteType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_NoteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TimeEdit timeEdit_NoteTime;
        private DevExpress.XtraEditors.LabelControl labelControl_NoteTime;
        private DevExpress.XtraEditors.LabelControl labelControl_DayName;
        private DevExpress.XtraEditors.LabelControl labelControl_NoteDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_NoteDate;
        private DevExpress.XtraEditors.LabelControl labelControl_NoteMozo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_NoteMozo;
        private DevExpress.XtraEditors.SimpleButton simpleButton_NoteMozo;
        private DevExpress.XtraEditors.LabelControl labelControl_Karmand;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Karmand;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Karmand;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Sharh;
        private DevExpress.XtraEditors.LabelControl labelControl_Sharh;
        private DevExpress.XtraEditors.GroupControl groupControl_NoteType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_NoteType;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Attachment;
    }
}
