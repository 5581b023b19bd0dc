namespace Welvevik.WinUI.Forms
{
    partial class MozoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MozoForm));
            this.labelControl_DayName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CreateDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_CreateDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_MozoCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MozoCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MozoName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MozoName = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit_CreateTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_CreateTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Creator = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Creator = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Creator = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MozoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MozoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Creator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 276);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(491, 65);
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
            // labelControl_DayName
            // 
            this.labelControl_DayName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayName.Appearance.Options.UseFont = true;
            this.labelControl_DayName.Appearance.Options.UseTextOptions = true;
            this.labelControl_DayName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_DayName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_DayName.Location = new System.Drawing.Point(17, 38);
            this.labelControl_DayName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DayName.Name = "labelControl_DayName";
            this.labelControl_DayName.Size = new System.Drawing.Size(64, 15);
            this.labelControl_DayName.TabIndex = 101;
            this.labelControl_DayName.Text = "روز";
            // 
            // labelControl_CreateDate
            // 
            this.labelControl_CreateDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CreateDate.Appearance.Options.UseFont = true;
            this.labelControl_CreateDate.Location = new System.Drawing.Point(177, 39);
            this.labelControl_CreateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CreateDate.Name = "labelControl_CreateDate";
            this.labelControl_CreateDate.Size = new System.Drawing.Size(60, 13);
            this.labelControl_CreateDate.TabIndex = 97;
            this.labelControl_CreateDate.Text = "تاریخ دستور :";
            // 
            // dateEdit_CreateDate
            // 
            this.dateEdit_CreateDate.EditValue = null;
            this.dateEdit_CreateDate.Location = new System.Drawing.Point(87, 37);
            this.dateEdit_CreateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CreateDate.Name = "dateEdit_CreateDate";
            this.dateEdit_CreateDate.Parmida_ActivePlusMultiKeys = true;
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
            this.dateEdit_CreateDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_CreateDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CreateDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_CreateDate.TabIndex = 98;
            this.dateEdit_CreateDate.EditValueChanged += new System.EventHandler(this.dateEdit_CreateDate_EditValueChanged);
            // 
            // labelControl_MozoCode
            // 
            this.labelControl_MozoCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MozoCode.Appearance.Options.UseFont = true;
            this.labelControl_MozoCode.Location = new System.Drawing.Point(374, 39);
            this.labelControl_MozoCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MozoCode.Name = "labelControl_MozoCode";
            this.labelControl_MozoCode.Size = new System.Drawing.Size(63, 13);
            this.labelControl_MozoCode.TabIndex = 99;
            this.labelControl_MozoCode.Text = "شماره کارتن :";
            // 
            // textEdit_MozoCode
            // 
            this.textEdit_MozoCode.EditValue = "";
            this.textEdit_MozoCode.Location = new System.Drawing.Point(283, 37);
            this.textEdit_MozoCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MozoCode.Name = "textEdit_MozoCode";
            this.textEdit_MozoCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MozoCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MozoCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MozoCode.Properties.MaxLength = 15;
            this.textEdit_MozoCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MozoCode.Size = new System.Drawing.Size(86, 20);
            this.textEdit_MozoCode.TabIndex = 100;
            // 
            // textEdit_MozoName
            // 
            this.textEdit_MozoName.EditValue = "";
            this.textEdit_MozoName.Location = new System.Drawing.Point(283, 59);
            this.textEdit_MozoName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MozoName.Name = "textEdit_MozoName";
            this.textEdit_MozoName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MozoName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MozoName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MozoName.Properties.MaxLength = 50;
            this.textEdit_MozoName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_MozoName.Size = new System.Drawing.Size(86, 20);
            this.textEdit_MozoName.TabIndex = 103;
            // 
            // labelControl_MozoName
            // 
            this.labelControl_MozoName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MozoName.Appearance.Options.UseFont = true;
            this.labelControl_MozoName.Location = new System.Drawing.Point(374, 62);
            this.labelControl_MozoName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MozoName.Name = "labelControl_MozoName";
            this.labelControl_MozoName.Size = new System.Drawing.Size(46, 13);
            this.labelControl_MozoName.TabIndex = 102;
            this.labelControl_MozoName.Text = "نام کارتن :";
            // 
            // timeEdit_CreateTime
            // 
            this.timeEdit_CreateTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_CreateTime.Location = new System.Drawing.Point(87, 59);
            this.timeEdit_CreateTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_CreateTime.Name = "timeEdit_CreateTime";
            this.timeEdit_CreateTime.Parmida_ActivePlusMultiKeys = true;
            this.timeEdit_CreateTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_CreateTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_CreateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_CreateTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.timeEdit_CreateTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_CreateTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_CreateTime.Properties.ValidateOnEnterKey = true;
            this.timeEdit_CreateTime.Size = new System.Drawing.Size(86, 20);
            this.timeEdit_CreateTime.TabIndex = 105;
            // 
            // labelControl_CreateTime
            // 
            this.labelControl_CreateTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CreateTime.Appearance.Options.UseFont = true;
            this.labelControl_CreateTime.Location = new System.Drawing.Point(177, 62);
            this.labelControl_CreateTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CreateTime.Name = "labelControl_CreateTime";
            this.labelControl_CreateTime.Size = new System.Drawing.Size(70, 13);
            this.labelControl_CreateTime.TabIndex = 104;
            this.labelControl_CreateTime.Text = "ساعت دستور :";
            // 
            // labelControl_Creator
            // 
            this.labelControl_Creator.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Creator.Appearance.Options.UseFont = true;
            this.labelControl_Creator.Location = new System.Drawing.Point(375, 84);
            this.labelControl_Creator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Creator.Name = "labelControl_Creator";
            this.labelControl_Creator.Size = new System.Drawing.Size(67, 13);
            this.labelControl_Creator.TabIndex = 106;
            this.labelControl_Creator.Text = "دستور دهنده :";
            // 
            // lookUpEdit_Creator
            // 
            this.lookUpEdit_Creator.Location = new System.Drawing.Point(87, 82);
            this.lookUpEdit_Creator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Creator.Name = "lookUpEdit_Creator";
            this.lookUpEdit_Creator.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Creator.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Creator.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Creator.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Creator.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Creator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Creator.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Creator.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Creator.Size = new System.Drawing.Size(282, 20);
            this.lookUpEdit_Creator.TabIndex = 107;
            this.lookUpEdit_Creator.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Creator_QueryPopUp);
            this.lookUpEdit_Creator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Creator_KeyPress);
            // 
            // simpleButton_Creator
            // 
            this.simpleButton_Creator.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Creator.Appearance.Options.UseFont = true;
            this.simpleButton_Creator.Location = new System.Drawing.Point(52, 82);
            this.simpleButton_Creator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Creator.Name = "simpleButton_Creator";
            this.simpleButton_Creator.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Creator.TabIndex = 108;
            this.simpleButton_Creator.Text = "...";
            this.simpleButton_Creator.Click += new System.EventHandler(this.simpleButton_Creator_Click);
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(10, 106);
            this.memoEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_Description.MenuManager = this.barManager1;
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Parmida_ActivePlusMultiKeys = true;
            this.memoEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_Description.Properties.MaxLength = 500;
            this.memoEdit_Description.Size = new System.Drawing.Size(358, 163);
            this.memoEdit_Description.TabIndex = 112;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(375, 107);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(30, 13);
            this.labelControl_Description.TabIndex = 111;
            this.labelControl_Description.Text = "شرح :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // MozoForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 384);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.labelControl_Creator);
            this.Controls.Add(this.lookUpEdit_Creator);
            this.Controls.Add(this.simpleButton_Creator);
            this.Controls.Add(this.timeEdit_CreateTime);
            this.Controls.Add(this.labelControl_CreateTime);
            this.Controls.Add(this.textEdit_MozoName);
            this.Controls.Add(this.labelControl_MozoName);
            this.Controls.Add(this.labelControl_DayName);
            this.Controls.Add(this.labelControl_CreateDate);
            this.Controls.Add(this.dateEdit_CreateDate);
            this.Controls.Add(this.labelControl_MozoCode);
            this.Controls.Add(this.textEdit_MozoCode);
            this.Name = "MozoForm";
            this.Text = "MozoForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MozoForm_FormClosed);
            this.Load += new System.EventHandler(this.MozoForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_MozoCode, 0);
            this.Controls.SetChildIndex(this.labelControl_MozoCode, 0);
            this.Controls.SetChildIndex(this.dateEdit_CreateDate, 0);
            this.Controls.SetChildIndex(this.labelControl_CreateDate, 0);
            this.Controls.SetChildIndex(this.labelControl_DayName, 0);
            this.Controls.SetChildIndex(this.labelControl_MozoName, 0);
            this.Controls.SetChildIndex(this.textEdit_MozoName, 0);
            this.Controls.SetChildIndex(this.labelControl_CreateTime, 0);
            this.Controls.SetChildIndex(this.timeEdit_CreateTime, 0);
            this.Controls.SetChildIndex(this.simpleButton_Creator, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Creator, 0);
            this.Controls.SetChildIndex(this.labelControl_Creator, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MozoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MozoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Creator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_DayName;
        private DevExpress.XtraEditors.LabelControl labelControl_CreateDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_CreateDate;
        private DevExpress.XtraEditors.LabelControl labelControl_MozoCode;
        private DevExpress.XtraEditors.TextEdit textEdit_MozoCode;
        private DevExpress.XtraEditors.TextEdit textEdit_MozoName;
        private DevExpress.XtraEditors.LabelControl labelControl_MozoName;
        private DevExpress.XtraEditors.TimeEdit timeEdit_CreateTime;
        private DevExpress.XtraEditors.LabelControl labelControl_CreateTime;
        private DevExpress.XtraEditors.LabelControl labelControl_Creator;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Creator;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Creator;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
