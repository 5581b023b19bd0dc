namespace Welvevik.WinUI.Forms
{
    partial class SakeninTakhsisSharjForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SakeninTakhsisSharjForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl_SharjSetting = new DevExpress.XtraEditors.GroupControl();
            this.buttonEdit_SelectedSakenin = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl_SelectedSakenin = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SanadDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AllSharjVosooli = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AllSharjVosooli = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AllSharjValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AllSharjValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AllSakenein = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AllSakenein = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SharjForOneMonth = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SharjForOneMonth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Month = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewMonth = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewMonth = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Sakenin = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.InverseSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.DeSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupControl_SanadComment = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_SharheKoliSanad = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SharheKoliSanad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SharheSanad = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SharheSanad = new DevExpress.XtraEditors.TextEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.checkEdit_Print = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SharjSetting)).BeginInit();
            this.groupControl_SharjSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_SelectedSakenin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AllSharjVosooli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AllSharjValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AllSakenein.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SharjForOneMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Sakenin)).BeginInit();
            this.groupControl_Sakenin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SanadComment)).BeginInit();
            this.groupControl_SanadComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SharheKoliSanad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SharheSanad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.checkEdit_Print);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 447);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(813, 55);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_Print, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_SharjSetting
            // 
            this.groupControl_SharjSetting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SharjSetting.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SharjSetting.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SharjSetting.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SharjSetting.Controls.Add(this.buttonEdit_SelectedSakenin);
            this.groupControl_SharjSetting.Controls.Add(this.labelControl_SelectedSakenin);
            this.groupControl_SharjSetting.Controls.Add(this.dateEdit_SanadDate);
            this.groupControl_SharjSetting.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_SharjSetting.Controls.Add(this.labelControl_AllSharjVosooli);
            this.groupControl_SharjSetting.Controls.Add(this.textEdit_AllSharjVosooli);
            this.groupControl_SharjSetting.Controls.Add(this.labelControl_AllSharjValue);
            this.groupControl_SharjSetting.Controls.Add(this.textEdit_AllSharjValue);
            this.groupControl_SharjSetting.Controls.Add(this.labelControl_AllSakenein);
            this.groupControl_SharjSetting.Controls.Add(this.textEdit_AllSakenein);
            this.groupControl_SharjSetting.Controls.Add(this.labelControl_SharjForOneMonth);
            this.groupControl_SharjSetting.Controls.Add(this.textEdit_SharjForOneMonth);
            this.groupControl_SharjSetting.Controls.Add(this.labelControl_Month);
            this.groupControl_SharjSetting.Controls.Add(this.spinEdit_FewMonth);
            this.groupControl_SharjSetting.Controls.Add(this.labelControl_FewMonth);
            this.groupControl_SharjSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_SharjSetting.Location = new System.Drawing.Point(0, 0);
            this.groupControl_SharjSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_SharjSetting.Name = "groupControl_SharjSetting";
            this.groupControl_SharjSetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_SharjSetting.Size = new System.Drawing.Size(813, 116);
            this.groupControl_SharjSetting.TabIndex = 37;
            this.groupControl_SharjSetting.Text = "تنظیمات تخصیص شارژ  ";
            // 
            // buttonEdit_SelectedSakenin
            // 
            this.buttonEdit_SelectedSakenin.EditValue = "0";
            this.buttonEdit_SelectedSakenin.Location = new System.Drawing.Point(319, 80);
            this.buttonEdit_SelectedSakenin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonEdit_SelectedSakenin.Name = "buttonEdit_SelectedSakenin";
            this.buttonEdit_SelectedSakenin.Parmida_ActivePlusMultiKeys = false;
            this.buttonEdit_SelectedSakenin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonEdit_SelectedSakenin.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_SelectedSakenin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_SelectedSakenin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit_SelectedSakenin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonEdit_SelectedSakenin.Size = new System.Drawing.Size(75, 20);
            this.buttonEdit_SelectedSakenin.TabIndex = 34;
            this.buttonEdit_SelectedSakenin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_SelectedSakenin_ButtonClick);
            // 
            // labelControl_SelectedSakenin
            // 
            this.labelControl_SelectedSakenin.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SelectedSakenin.Appearance.Options.UseFont = true;
            this.labelControl_SelectedSakenin.Location = new System.Drawing.Point(399, 82);
            this.labelControl_SelectedSakenin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SelectedSakenin.Name = "labelControl_SelectedSakenin";
            this.labelControl_SelectedSakenin.Size = new System.Drawing.Size(99, 13);
            this.labelControl_SelectedSakenin.TabIndex = 33;
            this.labelControl_SelectedSakenin.Text = "ساکنین انتخاب شده :";
            // 
            // dateEdit_SanadDate
            // 
            this.dateEdit_SanadDate.EditValue = null;
            this.dateEdit_SanadDate.Location = new System.Drawing.Point(12, 29);
            this.dateEdit_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SanadDate.Name = "dateEdit_SanadDate";
            this.dateEdit_SanadDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_SanadDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SanadDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.dateEdit_SanadDate.Size = new System.Drawing.Size(131, 20);
            this.dateEdit_SanadDate.TabIndex = 32;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(148, 30);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(52, 13);
            this.labelControl_SanadDate.TabIndex = 31;
            this.labelControl_SanadDate.Text = "تاریخ سند :";
            // 
            // labelControl_AllSharjVosooli
            // 
            this.labelControl_AllSharjVosooli.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AllSharjVosooli.Appearance.Options.UseFont = true;
            this.labelControl_AllSharjVosooli.Location = new System.Drawing.Point(148, 83);
            this.labelControl_AllSharjVosooli.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AllSharjVosooli.Name = "labelControl_AllSharjVosooli";
            this.labelControl_AllSharjVosooli.Size = new System.Drawing.Size(123, 13);
            this.labelControl_AllSharjVosooli.TabIndex = 30;
            this.labelControl_AllSharjVosooli.Text = "مبلغ کل شارژ قابل دریافت :";
            // 
            // textEdit_AllSharjVosooli
            // 
            this.textEdit_AllSharjVosooli.EditValue = "0";
            this.textEdit_AllSharjVosooli.Location = new System.Drawing.Point(13, 80);
            this.textEdit_AllSharjVosooli.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AllSharjVosooli.Name = "textEdit_AllSharjVosooli";
            this.textEdit_AllSharjVosooli.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AllSharjVosooli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AllSharjVosooli.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AllSharjVosooli.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_AllSharjVosooli.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AllSharjVosooli.Properties.EditFormat.FormatString = "N0";
            this.textEdit_AllSharjVosooli.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AllSharjVosooli.Properties.Mask.BeepOnError = true;
            this.textEdit_AllSharjVosooli.Properties.Mask.EditMask = "N0";
            this.textEdit_AllSharjVosooli.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_AllSharjVosooli.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_AllSharjVosooli.Properties.MaxLength = 13;
            this.textEdit_AllSharjVosooli.Properties.ReadOnly = true;
            this.textEdit_AllSharjVosooli.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AllSharjVosooli.Size = new System.Drawing.Size(130, 20);
            this.textEdit_AllSharjVosooli.TabIndex = 29;
            // 
            // labelControl_AllSharjValue
            // 
            this.labelControl_AllSharjValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AllSharjValue.Appearance.Options.UseFont = true;
            this.labelControl_AllSharjValue.Location = new System.Drawing.Point(148, 58);
            this.labelControl_AllSharjValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AllSharjValue.Name = "labelControl_AllSharjValue";
            this.labelControl_AllSharjValue.Size = new System.Drawing.Size(138, 13);
            this.labelControl_AllSharjValue.TabIndex = 28;
            this.labelControl_AllSharjValue.Text = "مبلغ کل شارژ برای هر ساکن :";
            // 
            // textEdit_AllSharjValue
            // 
            this.textEdit_AllSharjValue.EditValue = "0";
            this.textEdit_AllSharjValue.Location = new System.Drawing.Point(13, 56);
            this.textEdit_AllSharjValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AllSharjValue.Name = "textEdit_AllSharjValue";
            this.textEdit_AllSharjValue.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AllSharjValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AllSharjValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AllSharjValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_AllSharjValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AllSharjValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_AllSharjValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AllSharjValue.Properties.Mask.BeepOnError = true;
            this.textEdit_AllSharjValue.Properties.Mask.EditMask = "N0";
            this.textEdit_AllSharjValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_AllSharjValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_AllSharjValue.Properties.MaxLength = 13;
            this.textEdit_AllSharjValue.Properties.ReadOnly = true;
            this.textEdit_AllSharjValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AllSharjValue.Size = new System.Drawing.Size(130, 20);
            this.textEdit_AllSharjValue.TabIndex = 27;
            // 
            // labelControl_AllSakenein
            // 
            this.labelControl_AllSakenein.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AllSakenein.Appearance.Options.UseFont = true;
            this.labelControl_AllSakenein.Location = new System.Drawing.Point(399, 58);
            this.labelControl_AllSakenein.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AllSakenein.Name = "labelControl_AllSakenein";
            this.labelControl_AllSakenein.Size = new System.Drawing.Size(84, 13);
            this.labelControl_AllSakenein.TabIndex = 26;
            this.labelControl_AllSakenein.Text = "تعداد کل ساکنین :";
            // 
            // textEdit_AllSakenein
            // 
            this.textEdit_AllSakenein.EditValue = "0";
            this.textEdit_AllSakenein.Location = new System.Drawing.Point(319, 55);
            this.textEdit_AllSakenein.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AllSakenein.Name = "textEdit_AllSakenein";
            this.textEdit_AllSakenein.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AllSakenein.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AllSakenein.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AllSakenein.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_AllSakenein.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AllSakenein.Properties.EditFormat.FormatString = "N0";
            this.textEdit_AllSakenein.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AllSakenein.Properties.Mask.BeepOnError = true;
            this.textEdit_AllSakenein.Properties.Mask.EditMask = "N0";
            this.textEdit_AllSakenein.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_AllSakenein.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_AllSakenein.Properties.MaxLength = 13;
            this.textEdit_AllSakenein.Properties.ReadOnly = true;
            this.textEdit_AllSakenein.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AllSakenein.Size = new System.Drawing.Size(75, 20);
            this.textEdit_AllSakenein.TabIndex = 25;
            // 
            // labelControl_SharjForOneMonth
            // 
            this.labelControl_SharjForOneMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SharjForOneMonth.Appearance.Options.UseFont = true;
            this.labelControl_SharjForOneMonth.Location = new System.Drawing.Point(677, 58);
            this.labelControl_SharjForOneMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SharjForOneMonth.Name = "labelControl_SharjForOneMonth";
            this.labelControl_SharjForOneMonth.Size = new System.Drawing.Size(109, 13);
            this.labelControl_SharjForOneMonth.TabIndex = 24;
            this.labelControl_SharjForOneMonth.Text = "مبلغ شارژ برای هر ماه :";
            // 
            // textEdit_SharjForOneMonth
            // 
            this.textEdit_SharjForOneMonth.EditValue = "0";
            this.textEdit_SharjForOneMonth.Location = new System.Drawing.Point(542, 56);
            this.textEdit_SharjForOneMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SharjForOneMonth.Name = "textEdit_SharjForOneMonth";
            this.textEdit_SharjForOneMonth.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SharjForOneMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SharjForOneMonth.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SharjForOneMonth.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SharjForOneMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SharjForOneMonth.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SharjForOneMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SharjForOneMonth.Properties.Mask.BeepOnError = true;
            this.textEdit_SharjForOneMonth.Properties.Mask.EditMask = "N0";
            this.textEdit_SharjForOneMonth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SharjForOneMonth.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SharjForOneMonth.Properties.MaxLength = 13;
            this.textEdit_SharjForOneMonth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SharjForOneMonth.Size = new System.Drawing.Size(130, 20);
            this.textEdit_SharjForOneMonth.TabIndex = 23;
            this.textEdit_SharjForOneMonth.EditValueChanged += new System.EventHandler(this.textEdit_SharjForOneMonth_EditValueChanged);
            this.textEdit_SharjForOneMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SharjForOneMonth_KeyPress);
            // 
            // labelControl_Month
            // 
            this.labelControl_Month.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Month.Appearance.Options.UseFont = true;
            this.labelControl_Month.Location = new System.Drawing.Point(606, 30);
            this.labelControl_Month.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Month.Name = "labelControl_Month";
            this.labelControl_Month.Size = new System.Drawing.Size(14, 13);
            this.labelControl_Month.TabIndex = 22;
            this.labelControl_Month.Text = "ماه";
            // 
            // spinEdit_FewMonth
            // 
            this.spinEdit_FewMonth.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewMonth.Location = new System.Drawing.Point(626, 28);
            this.spinEdit_FewMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewMonth.Name = "spinEdit_FewMonth";
            this.spinEdit_FewMonth.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.spinEdit_FewMonth.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewMonth.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewMonth.Properties.MaxLength = 2;
            this.spinEdit_FewMonth.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEdit_FewMonth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewMonth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewMonth.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_FewMonth.TabIndex = 21;
            this.spinEdit_FewMonth.EditValueChanged += new System.EventHandler(this.spinEdit_FewMonth_EditValueChanged);
            // 
            // labelControl_FewMonth
            // 
            this.labelControl_FewMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FewMonth.Appearance.Options.UseFont = true;
            this.labelControl_FewMonth.Location = new System.Drawing.Point(677, 30);
            this.labelControl_FewMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewMonth.Name = "labelControl_FewMonth";
            this.labelControl_FewMonth.Size = new System.Drawing.Size(85, 13);
            this.labelControl_FewMonth.TabIndex = 20;
            this.labelControl_FewMonth.Text = "تخصیص شارژ برای";
            // 
            // groupControl_Sakenin
            // 
            this.groupControl_Sakenin.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Sakenin.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Sakenin.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Sakenin.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Sakenin.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.groupControl_Sakenin.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_Sakenin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Sakenin.Location = new System.Drawing.Point(0, 116);
            this.groupControl_Sakenin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Sakenin.Name = "groupControl_Sakenin";
            this.groupControl_Sakenin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_Sakenin.Size = new System.Drawing.Size(813, 281);
            this.groupControl_Sakenin.TabIndex = 188;
            this.groupControl_Sakenin.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Sakenin_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(809, 234);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAll,
            this.InverseSelect,
            this.DeSelectAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(151, 70);
            // 
            // SelectAll
            // 
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.Size = new System.Drawing.Size(150, 22);
            this.SelectAll.Text = "انتخاب همه";
            // 
            // InverseSelect
            // 
            this.InverseSelect.Name = "InverseSelect";
            this.InverseSelect.Size = new System.Drawing.Size(150, 22);
            this.InverseSelect.Text = "انتخاب معکوس";
            // 
            // DeSelectAll
            // 
            this.DeSelectAll.Name = "DeSelectAll";
            this.DeSelectAll.Size = new System.Drawing.Size(150, 22);
            this.DeSelectAll.Text = "عدم انتخاب همه";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ParmidaSearchArabicSupport = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.ViewCaption = "لطفا ساکنین مورد نظر را جهت تخصیص شارژ انتخاب نمایید";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject2.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject3.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject4.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "نمایش معین", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // groupControl_SanadComment
            // 
            this.groupControl_SanadComment.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SanadComment.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SanadComment.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SanadComment.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SanadComment.Controls.Add(this.labelControl_SharheKoliSanad);
            this.groupControl_SanadComment.Controls.Add(this.textEdit_SharheKoliSanad);
            this.groupControl_SanadComment.Controls.Add(this.labelControl_SharheSanad);
            this.groupControl_SanadComment.Controls.Add(this.textEdit_SharheSanad);
            this.groupControl_SanadComment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl_SanadComment.Location = new System.Drawing.Point(0, 397);
            this.groupControl_SanadComment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_SanadComment.Name = "groupControl_SanadComment";
            this.groupControl_SanadComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_SanadComment.ShowCaption = false;
            this.groupControl_SanadComment.Size = new System.Drawing.Size(813, 50);
            this.groupControl_SanadComment.TabIndex = 38;
            this.groupControl_SanadComment.Text = "تنظیمات جانبی ارسال پیامک";
            // 
            // labelControl_SharheKoliSanad
            // 
            this.labelControl_SharheKoliSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SharheKoliSanad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SharheKoliSanad.Appearance.Options.UseFont = true;
            this.labelControl_SharheKoliSanad.Location = new System.Drawing.Point(711, 28);
            this.labelControl_SharheKoliSanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SharheKoliSanad.Name = "labelControl_SharheKoliSanad";
            this.labelControl_SharheKoliSanad.Size = new System.Drawing.Size(85, 14);
            this.labelControl_SharheKoliSanad.TabIndex = 35;
            this.labelControl_SharheKoliSanad.Text = "شرح کلی سند :";
            // 
            // textEdit_SharheKoliSanad
            // 
            this.textEdit_SharheKoliSanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SharheKoliSanad.Location = new System.Drawing.Point(12, 25);
            this.textEdit_SharheKoliSanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SharheKoliSanad.Name = "textEdit_SharheKoliSanad";
            this.textEdit_SharheKoliSanad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SharheKoliSanad.Properties.MaxLength = 500;
            this.textEdit_SharheKoliSanad.Size = new System.Drawing.Size(694, 20);
            this.textEdit_SharheKoliSanad.TabIndex = 34;
            // 
            // labelControl_SharheSanad
            // 
            this.labelControl_SharheSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SharheSanad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SharheSanad.Appearance.Options.UseFont = true;
            this.labelControl_SharheSanad.Location = new System.Drawing.Point(711, 6);
            this.labelControl_SharheSanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SharheSanad.Name = "labelControl_SharheSanad";
            this.labelControl_SharheSanad.Size = new System.Drawing.Size(98, 14);
            this.labelControl_SharheSanad.TabIndex = 33;
            this.labelControl_SharheSanad.Text = "شرح سطری سند :";
            // 
            // textEdit_SharheSanad
            // 
            this.textEdit_SharheSanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SharheSanad.Location = new System.Drawing.Point(12, 4);
            this.textEdit_SharheSanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SharheSanad.Name = "textEdit_SharheSanad";
            this.textEdit_SharheSanad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SharheSanad.Properties.MaxLength = 500;
            this.textEdit_SharheSanad.Size = new System.Drawing.Size(694, 20);
            this.textEdit_SharheSanad.TabIndex = 32;
            // 
            // checkEdit_Print
            // 
            this.checkEdit_Print.Location = new System.Drawing.Point(341, 21);
            this.checkEdit_Print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Print.Name = "checkEdit_Print";
            this.checkEdit_Print.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Print.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Print.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Print.Properties.Caption = "چاپ سند";
            this.checkEdit_Print.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_Print.TabIndex = 23;
            // 
            // SakeninTakhsisSharjForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 502);
            this.Controls.Add(this.groupControl_Sakenin);
            this.Controls.Add(this.groupControl_SanadComment);
            this.Controls.Add(this.groupControl_SharjSetting);
            this.Name = "SakeninTakhsisSharjForm";
            this.Text = "SakeninTakhsisSharjForm";
            this.Load += new System.EventHandler(this.SakeninTakhsisSharjForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_SharjSetting, 0);
            this.Controls.SetChildIndex(this.groupControl_SanadComment, 0);
            this.Controls.SetChildIndex(this.groupControl_Sakenin, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SharjSetting)).EndInit();
            this.groupControl_SharjSetting.ResumeLayout(false);
            this.groupControl_SharjSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_SelectedSakenin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AllSharjVosooli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AllSharjValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AllSakenein.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SharjForOneMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Sakenin)).EndInit();
            this.groupControl_Sakenin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SanadComment)).EndInit();
            this.groupControl_SanadComment.ResumeLayout(false);
            this.groupControl_SanadComment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SharheKoliSanad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SharheSanad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_SharjSetting;
        private DevExpress.XtraEditors.GroupControl groupControl_Sakenin;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl_SanadComment;
        private DevExpress.XtraEditors.LabelControl labelControl_Month;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewMonth;
        private DevExpress.XtraEditors.LabelControl labelControl_FewMonth;
        private DevExpress.XtraEditors.LabelControl labelControl_AllSharjVosooli;
        private DevExpress.XtraEditors.TextEdit textEdit_AllSharjVosooli;
        private DevExpress.XtraEditors.LabelControl labelControl_AllSharjValue;
        private DevExpress.XtraEditors.TextEdit textEdit_AllSharjValue;
        private DevExpress.XtraEditors.LabelControl labelControl_AllSakenein;
        private DevExpress.XtraEditors.TextEdit textEdit_AllSakenein;
        private DevExpress.XtraEditors.LabelControl labelControl_SharjForOneMonth;
        private DevExpress.XtraEditors.TextEdit textEdit_SharjForOneMonth;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_SelectedSakenin;
        private DevExpress.XtraEditors.LabelControl labelControl_SelectedSakenin;
        private DevExpress.XtraEditors.DateEdit dateEdit_SanadDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SharheKoliSanad;
        private DevExpress.XtraEditors.TextEdit textEdit_SharheKoliSanad;
        private DevExpress.XtraEditors.LabelControl labelControl_SharheSanad;
        private DevExpress.XtraEditors.TextEdit textEdit_SharheSanad;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SelectAll;
        private System.Windows.Forms.ToolStripMenuItem InverseSelect;
        private System.Windows.Forms.ToolStripMenuItem DeSelectAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Print;
    }
}
