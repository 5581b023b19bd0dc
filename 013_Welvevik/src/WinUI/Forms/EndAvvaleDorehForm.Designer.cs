namespace Welvevik.WinUI.Forms
{
    partial class EndAvvaleDorehForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EndAvvaleDorehForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.labelControl_Information = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FirstDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SanadDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl_CheckAvvaleDoreh = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_CheckAvvaleDoreh = new DevExpress.XtraGrid.GridControl();
            this.gridView_CheckAvvaleDoreh = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_BankSandoghMojodi = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_BankSandoghMojodi = new DevExpress.XtraGrid.GridControl();
            this.gridView_BankSandoghMojodi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SumProductAvvaleDoreh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SumProductAvvaleDoreh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SumPardakhtiAvvaleDoreh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SumPardakhtiAvvaleDoreh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SumLandevaniAvvaleDoreh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SumLandevaniAvvaleDoreh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SumCheckPardakhti = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SumCheckPardakhti = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SumCheckLandevani = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SumCheckLandevani = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_MojodiAnbarha = new DevExpress.XtraGrid.GridControl();
            this.gridView_MojodiAnbarha = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SumSandoghAndBank = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SumBank = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SumSandogh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckAvvaleDoreh)).BeginInit();
            this.groupControl_CheckAvvaleDoreh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CheckAvvaleDoreh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CheckAvvaleDoreh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BankSandoghMojodi)).BeginInit();
            this.groupControl_BankSandoghMojodi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BankSandoghMojodi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BankSandoghMojodi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumProductAvvaleDoreh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumPardakhtiAvvaleDoreh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumLandevaniAvvaleDoreh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumCheckPardakhti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumCheckLandevani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_MojodiAnbarha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MojodiAnbarha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumSandoghAndBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumSandogh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 480);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(746, 52);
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
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_Information
            // 
            this.labelControl_Information.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Information.Appearance.Options.UseFont = true;
            this.labelControl_Information.Location = new System.Drawing.Point(421, 12);
            this.labelControl_Information.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Information.Name = "labelControl_Information";
            this.labelControl_Information.Size = new System.Drawing.Size(294, 13);
            this.labelControl_Information.TabIndex = 9;
            this.labelControl_Information.Text = "لطفا - صحت موجودی صندوق ، بانک و چکهای خود را بررسی کنید";
            // 
            // labelControl_FirstDate
            // 
            this.labelControl_FirstDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FirstDate.Appearance.Options.UseFont = true;
            this.labelControl_FirstDate.Location = new System.Drawing.Point(101, 12);
            this.labelControl_FirstDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstDate.Name = "labelControl_FirstDate";
            this.labelControl_FirstDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_FirstDate.TabIndex = 18;
            this.labelControl_FirstDate.Text = "تاریخ ثبت :";
            // 
            // dateEdit_SanadDate
            // 
            this.dateEdit_SanadDate.EditValue = null;
            this.dateEdit_SanadDate.Location = new System.Drawing.Point(10, 10);
            this.dateEdit_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SanadDate.Name = "dateEdit_SanadDate";
            this.dateEdit_SanadDate.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_SanadDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SanadDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SanadDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SanadDate.TabIndex = 17;
            // 
            // groupControl_CheckAvvaleDoreh
            // 
            this.groupControl_CheckAvvaleDoreh.Controls.Add(this.gridControl_CheckAvvaleDoreh);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.groupControl_CheckAvvaleDoreh.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_CheckAvvaleDoreh.Location = new System.Drawing.Point(387, 32);
            this.groupControl_CheckAvvaleDoreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_CheckAvvaleDoreh.Name = "groupControl_CheckAvvaleDoreh";
            this.groupControl_CheckAvvaleDoreh.Size = new System.Drawing.Size(347, 213);
            this.groupControl_CheckAvvaleDoreh.TabIndex = 19;
            this.groupControl_CheckAvvaleDoreh.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_CheckAvvaleDoreh_CustomButtonClick);
            // 
            // gridControl_CheckAvvaleDoreh
            // 
            this.gridControl_CheckAvvaleDoreh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CheckAvvaleDoreh.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_CheckAvvaleDoreh.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_CheckAvvaleDoreh.Location = new System.Drawing.Point(2, 45);
            this.gridControl_CheckAvvaleDoreh.MainView = this.gridView_CheckAvvaleDoreh;
            this.gridControl_CheckAvvaleDoreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_CheckAvvaleDoreh.Name = "gridControl_CheckAvvaleDoreh";
            this.gridControl_CheckAvvaleDoreh.Size = new System.Drawing.Size(343, 166);
            this.gridControl_CheckAvvaleDoreh.TabIndex = 0;
            this.gridControl_CheckAvvaleDoreh.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CheckAvvaleDoreh});
            // 
            // gridView_CheckAvvaleDoreh
            // 
            this.gridView_CheckAvvaleDoreh.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_CheckAvvaleDoreh.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_CheckAvvaleDoreh.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_CheckAvvaleDoreh.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_CheckAvvaleDoreh.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_CheckAvvaleDoreh.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_CheckAvvaleDoreh.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_CheckAvvaleDoreh.Appearance.Row.Options.UseFont = true;
            this.gridView_CheckAvvaleDoreh.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_CheckAvvaleDoreh.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_CheckAvvaleDoreh.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_CheckAvvaleDoreh.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView_CheckAvvaleDoreh.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_CheckAvvaleDoreh.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_CheckAvvaleDoreh.DetailHeight = 284;
            this.gridView_CheckAvvaleDoreh.GridControl = this.gridControl_CheckAvvaleDoreh;
            this.gridView_CheckAvvaleDoreh.Name = "gridView_CheckAvvaleDoreh";
            this.gridView_CheckAvvaleDoreh.OptionsBehavior.Editable = false;
            this.gridView_CheckAvvaleDoreh.OptionsBehavior.ReadOnly = true;
            this.gridView_CheckAvvaleDoreh.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView_CheckAvvaleDoreh.OptionsLayout.StoreAllOptions = true;
            this.gridView_CheckAvvaleDoreh.OptionsLayout.StoreAppearance = true;
            this.gridView_CheckAvvaleDoreh.OptionsLayout.StoreFormatRules = true;
            this.gridView_CheckAvvaleDoreh.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_CheckAvvaleDoreh.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_CheckAvvaleDoreh.OptionsView.RowAutoHeight = true;
            this.gridView_CheckAvvaleDoreh.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_CheckAvvaleDoreh.OptionsView.ShowFooter = true;
            this.gridView_CheckAvvaleDoreh.OptionsView.ShowGroupedColumns = true;
            this.gridView_CheckAvvaleDoreh.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_CheckAvvaleDoreh.OptionsView.ShowGroupPanel = false;
            this.gridView_CheckAvvaleDoreh.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_CheckAvvaleDoreh.OptionsView.ShowViewCaption = true;
            this.gridView_CheckAvvaleDoreh.RowHeight = 24;
            this.gridView_CheckAvvaleDoreh.ViewCaption = "لیست چکهای اول دوره";
            this.gridView_CheckAvvaleDoreh.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CheckAvvaleDoreh_CustomColumnDisplayText);
            // 
            // groupControl_BankSandoghMojodi
            // 
            this.groupControl_BankSandoghMojodi.Controls.Add(this.gridControl_BankSandoghMojodi);
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.groupControl_BankSandoghMojodi.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_BankSandoghMojodi.Location = new System.Drawing.Point(389, 250);
            this.groupControl_BankSandoghMojodi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_BankSandoghMojodi.Name = "groupControl_BankSandoghMojodi";
            this.groupControl_BankSandoghMojodi.Size = new System.Drawing.Size(347, 221);
            this.groupControl_BankSandoghMojodi.TabIndex = 20;
            this.groupControl_BankSandoghMojodi.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_BankSandoghMojodi_CustomButtonClick);
            // 
            // gridControl_BankSandoghMojodi
            // 
            this.gridControl_BankSandoghMojodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BankSandoghMojodi.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_BankSandoghMojodi.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_BankSandoghMojodi.Location = new System.Drawing.Point(2, 45);
            this.gridControl_BankSandoghMojodi.MainView = this.gridView_BankSandoghMojodi;
            this.gridControl_BankSandoghMojodi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_BankSandoghMojodi.Name = "gridControl_BankSandoghMojodi";
            this.gridControl_BankSandoghMojodi.Size = new System.Drawing.Size(343, 174);
            this.gridControl_BankSandoghMojodi.TabIndex = 0;
            this.gridControl_BankSandoghMojodi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BankSandoghMojodi});
            // 
            // gridView_BankSandoghMojodi
            // 
            this.gridView_BankSandoghMojodi.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankSandoghMojodi.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_BankSandoghMojodi.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankSandoghMojodi.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_BankSandoghMojodi.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_BankSandoghMojodi.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_BankSandoghMojodi.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankSandoghMojodi.Appearance.Row.Options.UseFont = true;
            this.gridView_BankSandoghMojodi.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankSandoghMojodi.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_BankSandoghMojodi.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankSandoghMojodi.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_BankSandoghMojodi.DetailHeight = 284;
            this.gridView_BankSandoghMojodi.GridControl = this.gridControl_BankSandoghMojodi;
            this.gridView_BankSandoghMojodi.Name = "gridView_BankSandoghMojodi";
            this.gridView_BankSandoghMojodi.OptionsBehavior.Editable = false;
            this.gridView_BankSandoghMojodi.OptionsBehavior.ReadOnly = true;
            this.gridView_BankSandoghMojodi.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView_BankSandoghMojodi.OptionsLayout.StoreAllOptions = true;
            this.gridView_BankSandoghMojodi.OptionsLayout.StoreAppearance = true;
            this.gridView_BankSandoghMojodi.OptionsLayout.StoreFormatRules = true;
            this.gridView_BankSandoghMojodi.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_BankSandoghMojodi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_BankSandoghMojodi.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_BankSandoghMojodi.OptionsView.RowAutoHeight = true;
            this.gridView_BankSandoghMojodi.OptionsView.ShowFooter = true;
            this.gridView_BankSandoghMojodi.OptionsView.ShowGroupedColumns = true;
            this.gridView_BankSandoghMojodi.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_BankSandoghMojodi.OptionsView.ShowGroupPanel = false;
            this.gridView_BankSandoghMojodi.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_BankSandoghMojodi.OptionsView.ShowViewCaption = true;
            this.gridView_BankSandoghMojodi.RowHeight = 24;
            this.gridView_BankSandoghMojodi.ViewCaption = "موجودی اول دوره صندوق و بانک";
            this.gridView_BankSandoghMojodi.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_BankSandoghMojodi_CustomColumnDisplayText);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textEdit_SumProductAvvaleDoreh);
            this.groupControl2.Controls.Add(this.labelControl_SumProductAvvaleDoreh);
            this.groupControl2.Controls.Add(this.textEdit_SumPardakhtiAvvaleDoreh);
            this.groupControl2.Controls.Add(this.labelControl_SumPardakhtiAvvaleDoreh);
            this.groupControl2.Controls.Add(this.textEdit_SumLandevaniAvvaleDoreh);
            this.groupControl2.Controls.Add(this.labelControl_SumLandevaniAvvaleDoreh);
            this.groupControl2.Controls.Add(this.textEdit_SumCheckPardakhti);
            this.groupControl2.Controls.Add(this.labelControl_SumCheckPardakhti);
            this.groupControl2.Controls.Add(this.textEdit_SumCheckLandevani);
            this.groupControl2.Controls.Add(this.labelControl_SumCheckLandevani);
            this.groupControl2.Controls.Add(this.gridControl_MojodiAnbarha);
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.groupControl2.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl2.Location = new System.Drawing.Point(10, 32);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(372, 339);
            this.groupControl2.TabIndex = 20;
            this.groupControl2.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl2_CustomButtonClick);
            // 
            // textEdit_SumProductAvvaleDoreh
            // 
            this.textEdit_SumProductAvvaleDoreh.EditValue = "0";
            this.textEdit_SumProductAvvaleDoreh.Location = new System.Drawing.Point(5, 141);
            this.textEdit_SumProductAvvaleDoreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumProductAvvaleDoreh.Name = "textEdit_SumProductAvvaleDoreh";
            this.textEdit_SumProductAvvaleDoreh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SumProductAvvaleDoreh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SumProductAvvaleDoreh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumProductAvvaleDoreh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumProductAvvaleDoreh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumProductAvvaleDoreh.Properties.Mask.EditMask = "n0";
            this.textEdit_SumProductAvvaleDoreh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumProductAvvaleDoreh.Properties.MaxLength = 13;
            this.textEdit_SumProductAvvaleDoreh.Properties.ReadOnly = true;
            this.textEdit_SumProductAvvaleDoreh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumProductAvvaleDoreh.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SumProductAvvaleDoreh.TabIndex = 27;
            // 
            // labelControl_SumProductAvvaleDoreh
            // 
            this.labelControl_SumProductAvvaleDoreh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SumProductAvvaleDoreh.Appearance.Options.UseFont = true;
            this.labelControl_SumProductAvvaleDoreh.Location = new System.Drawing.Point(209, 143);
            this.labelControl_SumProductAvvaleDoreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SumProductAvvaleDoreh.Name = "labelControl_SumProductAvvaleDoreh";
            this.labelControl_SumProductAvvaleDoreh.Size = new System.Drawing.Size(141, 13);
            this.labelControl_SumProductAvvaleDoreh.TabIndex = 26;
            this.labelControl_SumProductAvvaleDoreh.Text = "ارزش کل کالاهای اولیه انبارها :";
            // 
            // textEdit_SumPardakhtiAvvaleDoreh
            // 
            this.textEdit_SumPardakhtiAvvaleDoreh.EditValue = "0";
            this.textEdit_SumPardakhtiAvvaleDoreh.Location = new System.Drawing.Point(5, 118);
            this.textEdit_SumPardakhtiAvvaleDoreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumPardakhtiAvvaleDoreh.Name = "textEdit_SumPardakhtiAvvaleDoreh";
            this.textEdit_SumPardakhtiAvvaleDoreh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SumPardakhtiAvvaleDoreh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SumPardakhtiAvvaleDoreh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumPardakhtiAvvaleDoreh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumPardakhtiAvvaleDoreh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumPardakhtiAvvaleDoreh.Properties.Mask.EditMask = "n0";
            this.textEdit_SumPardakhtiAvvaleDoreh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumPardakhtiAvvaleDoreh.Properties.MaxLength = 13;
            this.textEdit_SumPardakhtiAvvaleDoreh.Properties.ReadOnly = true;
            this.textEdit_SumPardakhtiAvvaleDoreh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumPardakhtiAvvaleDoreh.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SumPardakhtiAvvaleDoreh.TabIndex = 25;
            // 
            // labelControl_SumPardakhtiAvvaleDoreh
            // 
            this.labelControl_SumPardakhtiAvvaleDoreh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SumPardakhtiAvvaleDoreh.Appearance.Options.UseFont = true;
            this.labelControl_SumPardakhtiAvvaleDoreh.Location = new System.Drawing.Point(209, 120);
            this.labelControl_SumPardakhtiAvvaleDoreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SumPardakhtiAvvaleDoreh.Name = "labelControl_SumPardakhtiAvvaleDoreh";
            this.labelControl_SumPardakhtiAvvaleDoreh.Size = new System.Drawing.Size(115, 13);
            this.labelControl_SumPardakhtiAvvaleDoreh.TabIndex = 24;
            this.labelControl_SumPardakhtiAvvaleDoreh.Text = "جمع حسابهای پرداختی :";
            // 
            // textEdit_SumLandevaniAvvaleDoreh
            // 
            this.textEdit_SumLandevaniAvvaleDoreh.EditValue = "0";
            this.textEdit_SumLandevaniAvvaleDoreh.Location = new System.Drawing.Point(5, 95);
            this.textEdit_SumLandevaniAvvaleDoreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumLandevaniAvvaleDoreh.Name = "textEdit_SumLandevaniAvvaleDoreh";
            this.textEdit_SumLandevaniAvvaleDoreh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SumLandevaniAvvaleDoreh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SumLandevaniAvvaleDoreh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumLandevaniAvvaleDoreh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumLandevaniAvvaleDoreh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumLandevaniAvvaleDoreh.Properties.Mask.EditMask = "n0";
            this.textEdit_SumLandevaniAvvaleDoreh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumLandevaniAvvaleDoreh.Properties.MaxLength = 13;
            this.textEdit_SumLandevaniAvvaleDoreh.Properties.ReadOnly = true;
            this.textEdit_SumLandevaniAvvaleDoreh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumLandevaniAvvaleDoreh.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SumLandevaniAvvaleDoreh.TabIndex = 23;
            // 
            // labelControl_SumLandevaniAvvaleDoreh
            // 
            this.labelControl_SumLandevaniAvvaleDoreh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SumLandevaniAvvaleDoreh.Appearance.Options.UseFont = true;
            this.labelControl_SumLandevaniAvvaleDoreh.Location = new System.Drawing.Point(209, 97);
            this.labelControl_SumLandevaniAvvaleDoreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SumLandevaniAvvaleDoreh.Name = "labelControl_SumLandevaniAvvaleDoreh";
            this.labelControl_SumLandevaniAvvaleDoreh.Size = new System.Drawing.Size(112, 13);
            this.labelControl_SumLandevaniAvvaleDoreh.TabIndex = 22;
            this.labelControl_SumLandevaniAvvaleDoreh.Text = "جمع حسابهای دریافتی :";
            // 
            // textEdit_SumCheckPardakhti
            // 
            this.textEdit_SumCheckPardakhti.EditValue = "0";
            this.textEdit_SumCheckPardakhti.Location = new System.Drawing.Point(5, 73);
            this.textEdit_SumCheckPardakhti.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumCheckPardakhti.Name = "textEdit_SumCheckPardakhti";
            this.textEdit_SumCheckPardakhti.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SumCheckPardakhti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SumCheckPardakhti.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumCheckPardakhti.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumCheckPardakhti.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumCheckPardakhti.Properties.Mask.EditMask = "n0";
            this.textEdit_SumCheckPardakhti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumCheckPardakhti.Properties.MaxLength = 13;
            this.textEdit_SumCheckPardakhti.Properties.ReadOnly = true;
            this.textEdit_SumCheckPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumCheckPardakhti.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SumCheckPardakhti.TabIndex = 21;
            // 
            // labelControl_SumCheckPardakhti
            // 
            this.labelControl_SumCheckPardakhti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SumCheckPardakhti.Appearance.Options.UseFont = true;
            this.labelControl_SumCheckPardakhti.Location = new System.Drawing.Point(209, 74);
            this.labelControl_SumCheckPardakhti.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SumCheckPardakhti.Name = "labelControl_SumCheckPardakhti";
            this.labelControl_SumCheckPardakhti.Size = new System.Drawing.Size(97, 13);
            this.labelControl_SumCheckPardakhti.TabIndex = 20;
            this.labelControl_SumCheckPardakhti.Text = "جمع اسناد پرداختی :";
            // 
            // textEdit_SumCheckLandevani
            // 
            this.textEdit_SumCheckLandevani.EditValue = "0";
            this.textEdit_SumCheckLandevani.Location = new System.Drawing.Point(5, 50);
            this.textEdit_SumCheckLandevani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumCheckLandevani.Name = "textEdit_SumCheckLandevani";
            this.textEdit_SumCheckLandevani.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SumCheckLandevani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SumCheckLandevani.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumCheckLandevani.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumCheckLandevani.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumCheckLandevani.Properties.Mask.EditMask = "n0";
            this.textEdit_SumCheckLandevani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumCheckLandevani.Properties.MaxLength = 13;
            this.textEdit_SumCheckLandevani.Properties.ReadOnly = true;
            this.textEdit_SumCheckLandevani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumCheckLandevani.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SumCheckLandevani.TabIndex = 19;
            // 
            // labelControl_SumCheckLandevani
            // 
            this.labelControl_SumCheckLandevani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SumCheckLandevani.Appearance.Options.UseFont = true;
            this.labelControl_SumCheckLandevani.Location = new System.Drawing.Point(209, 52);
            this.labelControl_SumCheckLandevani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SumCheckLandevani.Name = "labelControl_SumCheckLandevani";
            this.labelControl_SumCheckLandevani.Size = new System.Drawing.Size(94, 13);
            this.labelControl_SumCheckLandevani.TabIndex = 18;
            this.labelControl_SumCheckLandevani.Text = "جمع اسناد دریافتی :";
            // 
            // gridControl_MojodiAnbarha
            // 
            this.gridControl_MojodiAnbarha.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl_MojodiAnbarha.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_MojodiAnbarha.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_MojodiAnbarha.Location = new System.Drawing.Point(2, 165);
            this.gridControl_MojodiAnbarha.MainView = this.gridView_MojodiAnbarha;
            this.gridControl_MojodiAnbarha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_MojodiAnbarha.Name = "gridControl_MojodiAnbarha";
            this.gridControl_MojodiAnbarha.Size = new System.Drawing.Size(368, 172);
            this.gridControl_MojodiAnbarha.TabIndex = 0;
            this.gridControl_MojodiAnbarha.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_MojodiAnbarha});
            // 
            // gridView_MojodiAnbarha
            // 
            this.gridView_MojodiAnbarha.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_MojodiAnbarha.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_MojodiAnbarha.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_MojodiAnbarha.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_MojodiAnbarha.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_MojodiAnbarha.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_MojodiAnbarha.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_MojodiAnbarha.Appearance.Row.Options.UseFont = true;
            this.gridView_MojodiAnbarha.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_MojodiAnbarha.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_MojodiAnbarha.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_MojodiAnbarha.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_MojodiAnbarha.DetailHeight = 284;
            this.gridView_MojodiAnbarha.GridControl = this.gridControl_MojodiAnbarha;
            this.gridView_MojodiAnbarha.Name = "gridView_MojodiAnbarha";
            this.gridView_MojodiAnbarha.OptionsBehavior.Editable = false;
            this.gridView_MojodiAnbarha.OptionsBehavior.ReadOnly = true;
            this.gridView_MojodiAnbarha.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView_MojodiAnbarha.OptionsLayout.StoreAllOptions = true;
            this.gridView_MojodiAnbarha.OptionsLayout.StoreAppearance = true;
            this.gridView_MojodiAnbarha.OptionsLayout.StoreFormatRules = true;
            this.gridView_MojodiAnbarha.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_MojodiAnbarha.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_MojodiAnbarha.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_MojodiAnbarha.OptionsView.RowAutoHeight = true;
            this.gridView_MojodiAnbarha.OptionsView.ShowFooter = true;
            this.gridView_MojodiAnbarha.OptionsView.ShowGroupedColumns = true;
            this.gridView_MojodiAnbarha.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_MojodiAnbarha.OptionsView.ShowGroupPanel = false;
            this.gridView_MojodiAnbarha.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_MojodiAnbarha.OptionsView.ShowViewCaption = true;
            this.gridView_MojodiAnbarha.RowHeight = 24;
            this.gridView_MojodiAnbarha.ViewCaption = "موجودی ریالی اول دوره انبارها";
            this.gridView_MojodiAnbarha.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_MojodiAnbarha_CustomColumnDisplayText);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.textEdit_SumSandoghAndBank);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.textEdit_SumBank);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.textEdit_SumSandogh);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Location = new System.Drawing.Point(12, 373);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(370, 98);
            this.groupControl3.TabIndex = 21;
            // 
            // textEdit_SumSandoghAndBank
            // 
            this.textEdit_SumSandoghAndBank.EditValue = "0";
            this.textEdit_SumSandoghAndBank.Location = new System.Drawing.Point(4, 72);
            this.textEdit_SumSandoghAndBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumSandoghAndBank.Name = "textEdit_SumSandoghAndBank";
            this.textEdit_SumSandoghAndBank.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SumSandoghAndBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SumSandoghAndBank.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumSandoghAndBank.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumSandoghAndBank.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumSandoghAndBank.Properties.Mask.EditMask = "n0";
            this.textEdit_SumSandoghAndBank.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumSandoghAndBank.Properties.MaxLength = 13;
            this.textEdit_SumSandoghAndBank.Properties.ReadOnly = true;
            this.textEdit_SumSandoghAndBank.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumSandoghAndBank.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SumSandoghAndBank.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(208, 73);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 13);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "جمع موجودی نقدی :";
            // 
            // textEdit_SumBank
            // 
            this.textEdit_SumBank.EditValue = "0";
            this.textEdit_SumBank.Location = new System.Drawing.Point(4, 49);
            this.textEdit_SumBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumBank.Name = "textEdit_SumBank";
            this.textEdit_SumBank.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SumBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SumBank.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumBank.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumBank.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumBank.Properties.Mask.EditMask = "n0";
            this.textEdit_SumBank.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumBank.Properties.MaxLength = 13;
            this.textEdit_SumBank.Properties.ReadOnly = true;
            this.textEdit_SumBank.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumBank.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SumBank.TabIndex = 27;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(208, 50);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(95, 13);
            this.labelControl6.TabIndex = 26;
            this.labelControl6.Text = "جمع موجودی بانکها :";
            // 
            // textEdit_SumSandogh
            // 
            this.textEdit_SumSandogh.EditValue = "0";
            this.textEdit_SumSandogh.Location = new System.Drawing.Point(4, 26);
            this.textEdit_SumSandogh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumSandogh.Name = "textEdit_SumSandogh";
            this.textEdit_SumSandogh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SumSandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SumSandogh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumSandogh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumSandogh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumSandogh.Properties.Mask.EditMask = "n0";
            this.textEdit_SumSandogh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumSandogh.Properties.MaxLength = 13;
            this.textEdit_SumSandogh.Properties.ReadOnly = true;
            this.textEdit_SumSandogh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumSandogh.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SumSandogh.TabIndex = 25;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(208, 28);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 13);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "موجودی صندوق :";
            // 
            // EndAvvaleDorehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 532);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl_BankSandoghMojodi);
            this.Controls.Add(this.groupControl_CheckAvvaleDoreh);
            this.Controls.Add(this.labelControl_FirstDate);
            this.Controls.Add(this.dateEdit_SanadDate);
            this.Controls.Add(this.labelControl_Information);
            this.Name = "EndAvvaleDorehForm";
            this.Text = "EndAvvaleDorehForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EndAvvaleDorehForm_FormClosing);
            this.Load += new System.EventHandler(this.EndAvvaleDorehForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Information, 0);
            this.Controls.SetChildIndex(this.dateEdit_SanadDate, 0);
            this.Controls.SetChildIndex(this.labelControl_FirstDate, 0);
            this.Controls.SetChildIndex(this.groupControl_CheckAvvaleDoreh, 0);
            this.Controls.SetChildIndex(this.groupControl_BankSandoghMojodi, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckAvvaleDoreh)).EndInit();
            this.groupControl_CheckAvvaleDoreh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CheckAvvaleDoreh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CheckAvvaleDoreh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BankSandoghMojodi)).EndInit();
            this.groupControl_BankSandoghMojodi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BankSandoghMojodi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BankSandoghMojodi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumProductAvvaleDoreh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumPardakhtiAvvaleDoreh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumLandevaniAvvaleDoreh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumCheckPardakhti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumCheckLandevani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_MojodiAnbarha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MojodiAnbarha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumSandoghAndBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumSandogh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Information;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SanadDate;
        private DevExpress.XtraEditors.GroupControl groupControl_CheckAvvaleDoreh;
        private DevExpress.XtraGrid.GridControl gridControl_CheckAvvaleDoreh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CheckAvvaleDoreh;
        private DevExpress.XtraEditors.GroupControl groupControl_BankSandoghMojodi;
        private DevExpress.XtraGrid.GridControl gridControl_BankSandoghMojodi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BankSandoghMojodi;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl_MojodiAnbarha;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_MojodiAnbarha;
        private DevExpress.XtraEditors.TextEdit textEdit_SumProductAvvaleDoreh;
        private DevExpress.XtraEditors.LabelControl labelControl_SumProductAvvaleDoreh;
        private DevExpress.XtraEditors.TextEdit textEdit_SumPardakhtiAvvaleDoreh;
        private DevExpress.XtraEditors.LabelControl labelControl_SumPardakhtiAvvaleDoreh;
        private DevExpress.XtraEditors.TextEdit textEdit_SumLandevaniAvvaleDoreh;
        private DevExpress.XtraEditors.LabelControl labelControl_SumLandevaniAvvaleDoreh;
        private DevExpress.XtraEditors.TextEdit textEdit_SumCheckPardakhti;
        private DevExpress.XtraEditors.LabelControl labelControl_SumCheckPardakhti;
        private DevExpress.XtraEditors.TextEdit textEdit_SumCheckLandevani;
        private DevExpress.XtraEditors.LabelControl labelControl_SumCheckLandevani;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_SumSandoghAndBank;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_SumBank;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_SumSandogh;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
