namespace Welvevik.WinUI.Forms.Kiosk.Forms{
    public partial class KioskS_Form{
        #region Methods

        /// <summary>
        ///      DON't TOUCH
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(KioskS_Form));
            this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new global::DevExpress.XtraBars.Bar();
            this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            this.tileBarCategories = new global::DevExpress.XtraBars.Navigation.TileBar();
            this.tileBar_ProductMenuTitle = new global::DevExpress.XtraBars.Navigation.TileBar();
            this.panelControl_Bottom = new global::DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl_TopOfGhabelePardakht = new global::DevExpress.XtraEditors.PanelControl();
            this.textEdit_GhabelePardakht = new global::DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Exit = new global::DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Taeed = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl_GhabelPardakht = new global::DevExpress.XtraEditors.LabelControl();
            this.tileControlFoods = new global::DevExpress.XtraEditors.TileControl();
            this.panelControl_WaitingPayment = new global::DevExpress.XtraEditors.PanelControl();
            this.labelControl_TotalPrice = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl_PaymentTimer = new global::DevExpress.XtraEditors.LabelControl();
            this.panelControl_PaymentTop = new global::DevExpress.XtraEditors.PanelControl();
            this.labelControl_Status = new global::DevExpress.XtraEditors.LabelControl();
            this.alertControl_Message = new global::DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.stiReport_SpeedInvoiceS = new Stimulsoft.Report.StiReport();
            this.speedInvoiceS_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceS_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فاکتور", this.speedInvoiceS_DataSet1);
            this.stiReport_ForFishPrinting = new Stimulsoft.Report.StiReport();
            this.forFishPrinting_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فیش فاکتور", this.forFishPrinting_DataSet1);
            this.stiReport_PrintEachRowOfInvoice = new Stimulsoft.Report.StiReport();
            this.printEachRowOfInvoice_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.PrintEachRowOfInvoice_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فیش به تعداد اقلام فاکتور", this.printEachRowOfInvoice_DataSet1);
            this.stiReport_PrintForBack = new Stimulsoft.Report.StiReport();
            this.kitchen_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.Kitchen_DataSet();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات آشپزخانه", this.kitchen_DataSet1);
            this.stiReport_KitchenJustPrintInvoiceNumber = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات آشپزخانه", this.kitchen_DataSet1);
            this.stiReport_PrintForKitchen = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات آشپزخانه", this.kitchen_DataSet1);
            this.splitContainerControl_Kiosk = new global::DevExpress.XtraEditors.SplitContainerControl();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_TopOfGhabelePardakht)).BeginInit();
            this.panelControl_TopOfGhabelePardakht.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_WaitingPayment)).BeginInit();
            this.panelControl_WaitingPayment.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_PaymentTop)).BeginInit();
            this.panelControl_PaymentTop.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.speedInvoiceS_DataSet1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.forFishPrinting_DataSet1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.printEachRowOfInvoice_DataSet1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.kitchen_DataSet1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Kiosk)).BeginInit();
            this.splitContainerControl_Kiosk.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.RightToLeft = global::DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = global::DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlTop.Size = new global::System.Drawing.Size(1209, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 901);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlBottom.Size = new global::System.Drawing.Size(1209, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 901);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new global::System.Drawing.Point(1209, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlRight.Size = new global::System.Drawing.Size(0, 901);
            // 
            // tileBarCategories
            // 
            this.tileBarCategories.BackColor = global::System.Drawing.Color.White;
            this.tileBarCategories.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tileBarCategories.DropDownOptions.BeakColor = global::System.Drawing.Color.Empty;
            this.tileBarCategories.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.tileBarCategories.Location = new global::System.Drawing.Point(0, 0);
            this.tileBarCategories.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tileBarCategories.Name = "tileBarCategories";
            this.tileBarCategories.ScrollMode = global::DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileBarCategories.Size = new global::System.Drawing.Size(1205, 113);
            this.tileBarCategories.TabIndex = 4;
            this.tileBarCategories.Text = "tileBar1";
            // 
            // tileBar_ProductMenuTitle
            // 
            this.tileBar_ProductMenuTitle.BackColor = global::System.Drawing.Color.White;
            this.tileBar_ProductMenuTitle.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tileBar_ProductMenuTitle.DropDownOptions.BeakColor = global::System.Drawing.Color.Empty;
            this.tileBar_ProductMenuTitle.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.tileBar_ProductMenuTitle.Location = new global::System.Drawing.Point(0, 113);
            this.tileBar_ProductMenuTitle.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tileBar_ProductMenuTitle.Name = "tileBar_ProductMenuTitle";
            this.tileBar_ProductMenuTitle.ScrollMode = global::DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileBar_ProductMenuTitle.Size = new global::System.Drawing.Size(1205, 156);
            this.tileBar_ProductMenuTitle.TabIndex = 10;
            this.tileBar_ProductMenuTitle.Text = "tileBar1";
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.gridControl1);
            this.panelControl_Bottom.Controls.Add(this.panelControl_TopOfGhabelePardakht);
            this.panelControl_Bottom.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Bottom.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl_Bottom.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new global::System.Drawing.Size(1205, 492);
            this.panelControl_Bottom.TabIndex = 11;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridControl1.Location = new global::System.Drawing.Point(2, 149);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new global::System.Drawing.Size(1201, 341);
            this.gridControl1.TabIndex = 26;
            this.gridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new global::System.Drawing.Font("Tahoma", 15.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFind.Behavior = global::DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowFooterItem = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 60;
            this.gridView1.CustomDrawFooterCell += new global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // panelControl_TopOfGhabelePardakht
            // 
            this.panelControl_TopOfGhabelePardakht.Appearance.BackColor = global::System.Drawing.Color.White;
            this.panelControl_TopOfGhabelePardakht.Appearance.Options.UseBackColor = true;
            this.panelControl_TopOfGhabelePardakht.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.textEdit_GhabelePardakht);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.simpleButton_Exit);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.labelControl_GhabelPardakht);
            this.panelControl_TopOfGhabelePardakht.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelControl_TopOfGhabelePardakht.Location = new global::System.Drawing.Point(2, 2);
            this.panelControl_TopOfGhabelePardakht.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl_TopOfGhabelePardakht.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl_TopOfGhabelePardakht.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelControl_TopOfGhabelePardakht.Name = "panelControl_TopOfGhabelePardakht";
            this.panelControl_TopOfGhabelePardakht.Size = new global::System.Drawing.Size(1201, 147);
            this.panelControl_TopOfGhabelePardakht.TabIndex = 0;
            // 
            // textEdit_GhabelePardakht
            // 
            this.textEdit_GhabelePardakht.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_GhabelePardakht.EditValue = "0";
            this.textEdit_GhabelePardakht.Enabled = false;
            this.textEdit_GhabelePardakht.Location = new global::System.Drawing.Point(4, 3);
            this.textEdit_GhabelePardakht.Margin = new global::System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_GhabelePardakht.Name = "textEdit_GhabelePardakht";
            this.textEdit_GhabelePardakht.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 27.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_GhabelePardakht.Properties.Appearance.ForeColor = global::System.Drawing.Color.Red;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.BackColor = global::System.Drawing.Color.White;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.BeepOnError = true;
            this.textEdit_GhabelePardakht.Properties.Mask.EditMask = "N0";
            this.textEdit_GhabelePardakht.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_GhabelePardakht.Properties.MaxLength = 13;
            this.textEdit_GhabelePardakht.Properties.ReadOnly = true;
            this.textEdit_GhabelePardakht.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.textEdit_GhabelePardakht.Size = new global::System.Drawing.Size(985, 54);
            this.textEdit_GhabelePardakht.TabIndex = 14;
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Appearance.BackColor = global::System.Drawing.Color.Red;
            this.simpleButton_Exit.Appearance.Font = new global::System.Drawing.Font("B Titr", 36F, global::System.Drawing.FontStyle.Bold);
            this.simpleButton_Exit.Appearance.ForeColor = global::System.Drawing.Color.White;
            this.simpleButton_Exit.Appearance.Options.UseBackColor = true;
            this.simpleButton_Exit.Appearance.Options.UseFont = true;
            this.simpleButton_Exit.Appearance.Options.UseForeColor = true;
            this.simpleButton_Exit.Appearance.Options.UseTextOptions = true;
            this.simpleButton_Exit.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton_Exit.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Bottom;
            this.simpleButton_Exit.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton_Exit.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_Exit.ImageOptions.Image")));
            this.simpleButton_Exit.Location = new global::System.Drawing.Point(4, 63);
            this.simpleButton_Exit.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Exit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Exit.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new global::System.Drawing.Size(167, 84);
            this.simpleButton_Exit.TabIndex = 0;
            this.simpleButton_Exit.Text = "خروج";
            this.simpleButton_Exit.Click += new global::System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Taeed.Appearance.BackColor = global::System.Drawing.Color.MidnightBlue;
            this.simpleButton_Taeed.Appearance.Font = new global::System.Drawing.Font("B Titr", 36F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Taeed.Appearance.ForeColor = global::System.Drawing.Color.White;
            this.simpleButton_Taeed.Appearance.Options.UseBackColor = true;
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.Appearance.Options.UseForeColor = true;
            this.simpleButton_Taeed.Appearance.Options.UseTextOptions = true;
            this.simpleButton_Taeed.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton_Taeed.AutoWidthInLayoutControl = true;
            this.simpleButton_Taeed.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton_Taeed.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new global::System.Drawing.Point(173, 63);
            this.simpleButton_Taeed.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Taeed.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Taeed.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new global::System.Drawing.Size(1020, 84);
            this.simpleButton_Taeed.TabIndex = 1;
            this.simpleButton_Taeed.Text = "تایید و پرداخت";
            this.simpleButton_Taeed.Click += new global::System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_GhabelPardakht
            // 
            this.labelControl_GhabelPardakht.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_GhabelPardakht.Appearance.BackColor = global::System.Drawing.Color.White;
            this.labelControl_GhabelPardakht.Appearance.Font = new global::System.Drawing.Font("B Titr", 21.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_GhabelPardakht.Appearance.Options.UseBackColor = true;
            this.labelControl_GhabelPardakht.Appearance.Options.UseFont = true;
            this.labelControl_GhabelPardakht.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_GhabelPardakht.Location = new global::System.Drawing.Point(991, 3);
            this.labelControl_GhabelPardakht.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl_GhabelPardakht.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelControl_GhabelPardakht.Name = "labelControl_GhabelPardakht";
            this.labelControl_GhabelPardakht.Size = new global::System.Drawing.Size(190, 54);
            this.labelControl_GhabelPardakht.TabIndex = 0;
            this.labelControl_GhabelPardakht.Text = "قابل پرداخت :";
            // 
            // tileControlFoods
            // 
            this.tileControlFoods.BackColor = global::System.Drawing.Color.White;
            this.tileControlFoods.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tileControlFoods.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tileControlFoods.Location = new global::System.Drawing.Point(0, 269);
            this.tileControlFoods.Margin = new global::System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tileControlFoods.Name = "tileControlFoods";
            this.tileControlFoods.Padding = new global::System.Windows.Forms.Padding(17, 18, 17, 18);
            this.tileControlFoods.Size = new global::System.Drawing.Size(1205, 131);
            this.tileControlFoods.TabIndex = 12;
            this.tileControlFoods.Text = "tileControl1";
            // 
            // panelControl_WaitingPayment
            // 
            this.panelControl_WaitingPayment.Controls.Add(this.labelControl_TotalPrice);
            this.panelControl_WaitingPayment.Controls.Add(this.labelControl_PaymentTimer);
            this.panelControl_WaitingPayment.Controls.Add(this.panelControl_PaymentTop);
            this.panelControl_WaitingPayment.Location = new global::System.Drawing.Point(372, 20);
            this.panelControl_WaitingPayment.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_WaitingPayment.Name = "panelControl_WaitingPayment";
            this.panelControl_WaitingPayment.Size = new global::System.Drawing.Size(547, 371);
            this.panelControl_WaitingPayment.TabIndex = 20;
            // 
            // labelControl_TotalPrice
            // 
            this.labelControl_TotalPrice.Appearance.Font = new global::System.Drawing.Font("B Titr", 20.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_TotalPrice.Location = new global::System.Drawing.Point(169, 104);
            this.labelControl_TotalPrice.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_TotalPrice.Name = "labelControl_TotalPrice";
            this.labelControl_TotalPrice.Size = new global::System.Drawing.Size(208, 47);
            this.labelControl_TotalPrice.TabIndex = 6;
            this.labelControl_TotalPrice.Text = "labelControl1";
            // 
            // labelControl_PaymentTimer
            // 
            this.labelControl_PaymentTimer.Appearance.Font = new global::System.Drawing.Font("B Titr", 20.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PaymentTimer.Appearance.Options.UseFont = true;
            this.labelControl_PaymentTimer.Location = new global::System.Drawing.Point(184, 225);
            this.labelControl_PaymentTimer.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_PaymentTimer.Name = "labelControl_PaymentTimer";
            this.labelControl_PaymentTimer.Size = new global::System.Drawing.Size(208, 47);
            this.labelControl_PaymentTimer.TabIndex = 1;
            this.labelControl_PaymentTimer.Text = "labelControl1";
            // 
            // panelControl_PaymentTop
            // 
            this.panelControl_PaymentTop.Controls.Add(this.labelControl_Status);
            this.panelControl_PaymentTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelControl_PaymentTop.Location = new global::System.Drawing.Point(2, 2);
            this.panelControl_PaymentTop.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl_PaymentTop.Name = "panelControl_PaymentTop";
            this.panelControl_PaymentTop.Size = new global::System.Drawing.Size(543, 66);
            this.panelControl_PaymentTop.TabIndex = 4;
            // 
            // labelControl_Status
            // 
            this.labelControl_Status.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelControl_Status.Appearance.Font = new global::System.Drawing.Font("B Titr", 24F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Status.Appearance.ForeColor = global::DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.labelControl_Status.Appearance.Options.UseBackColor = true;
            this.labelControl_Status.Appearance.Options.UseFont = true;
            this.labelControl_Status.Appearance.Options.UseForeColor = true;
            this.labelControl_Status.Appearance.Options.UseTextOptions = true;
            this.labelControl_Status.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_Status.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_Status.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelControl_Status.Location = new global::System.Drawing.Point(2, 2);
            this.labelControl_Status.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_Status.Name = "labelControl_Status";
            this.labelControl_Status.Size = new global::System.Drawing.Size(539, 62);
            this.labelControl_Status.TabIndex = 2;
            this.labelControl_Status.Text = "لطفا کارت بکشید";
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new global::System.Drawing.Font("B Titr", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new global::System.Drawing.Font("Tahoma", 14.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = global::DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveHorizontal;
            this.alertControl_Message.ShowPinButton = false;
            // 
            // stiReport_SpeedInvoiceS
            // 
            this.stiReport_SpeedInvoiceS.CookieContainer = null;
            this.stiReport_SpeedInvoiceS.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_SpeedInvoiceS.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_SpeedInvoiceS.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_SpeedInvoiceS.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_SpeedInvoiceS.ReportAlias = "Report";
            this.stiReport_SpeedInvoiceS.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_SpeedInvoiceS.ReportGuid = "d7477a35fa1f441b882ea78599259a6f";
            this.stiReport_SpeedInvoiceS.ReportName = "Report";
            this.stiReport_SpeedInvoiceS.ReportSource = resources.GetString("stiReport_SpeedInvoiceS.ReportSource");
            this.stiReport_SpeedInvoiceS.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_SpeedInvoiceS.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_SpeedInvoiceS.StoreImagesInResources = true;
            this.stiReport_SpeedInvoiceS.UseProgressInThread = false;
            // 
            // speedInvoiceS_DataSet1
            // 
            this.speedInvoiceS_DataSet1.DataSetName = "جدول اطلاعات فاکتور";
            this.speedInvoiceS_DataSet1.Locale = new global::System.Globalization.CultureInfo("fa-IR");
            this.speedInvoiceS_DataSet1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.speedInvoiceS_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات فاکتور";
            // 
            // stiReport_ForFishPrinting
            // 
            this.stiReport_ForFishPrinting.CookieContainer = null;
            this.stiReport_ForFishPrinting.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ForFishPrinting.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_ForFishPrinting.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_ForFishPrinting.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_ForFishPrinting.ReportAlias = "Report";
            this.stiReport_ForFishPrinting.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_ForFishPrinting.ReportGuid = "a32e00bbcfcb4cd4b8f082ec5cb65848";
            this.stiReport_ForFishPrinting.ReportName = "Report";
            this.stiReport_ForFishPrinting.ReportSource = resources.GetString("stiReport_ForFishPrinting.ReportSource");
            this.stiReport_ForFishPrinting.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ForFishPrinting.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ForFishPrinting.StoreImagesInResources = true;
            this.stiReport_ForFishPrinting.UseProgressInThread = false;
            // 
            // forFishPrinting_DataSet1
            // 
            this.forFishPrinting_DataSet1.DataSetName = "جدول اطلاعات فیش فاکتور";
            this.forFishPrinting_DataSet1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.forFishPrinting_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات فیش فاکتور";
            // 
            // stiReport_PrintEachRowOfInvoice
            // 
            this.stiReport_PrintEachRowOfInvoice.CookieContainer = null;
            this.stiReport_PrintEachRowOfInvoice.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_PrintEachRowOfInvoice.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintEachRowOfInvoice.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_PrintEachRowOfInvoice.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_PrintEachRowOfInvoice.ReportAlias = "Report";
            this.stiReport_PrintEachRowOfInvoice.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_PrintEachRowOfInvoice.ReportGuid = "7e5d0dbf763e482fa7ebfeb5bb720a9c";
            this.stiReport_PrintEachRowOfInvoice.ReportName = "Report";
            this.stiReport_PrintEachRowOfInvoice.ReportSource = resources.GetString("stiReport_PrintEachRowOfInvoice.ReportSource");
            this.stiReport_PrintEachRowOfInvoice.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_PrintEachRowOfInvoice.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_PrintEachRowOfInvoice.StoreImagesInResources = true;
            this.stiReport_PrintEachRowOfInvoice.UseProgressInThread = false;
            // 
            // printEachRowOfInvoice_DataSet1
            // 
            this.printEachRowOfInvoice_DataSet1.DataSetName = "جدول اطلاعات فیش به تعداد اقلام فاکتور";
            this.printEachRowOfInvoice_DataSet1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.printEachRowOfInvoice_DataSet1;
            this.stiReportDataSource3.Name = "جدول اطلاعات فیش به تعداد اقلام فاکتور";
            // 
            // stiReport_PrintForBack
            // 
            this.stiReport_PrintForBack.CookieContainer = null;
            this.stiReport_PrintForBack.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_PrintForBack.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintForBack.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_PrintForBack.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_PrintForBack.ReportAlias = "Report";
            this.stiReport_PrintForBack.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_PrintForBack.ReportGuid = "6aeccc5d955642dba2e3170f333a2237";
            this.stiReport_PrintForBack.ReportName = "Report";
            this.stiReport_PrintForBack.ReportSource = resources.GetString("stiReport_PrintForBack.ReportSource");
            this.stiReport_PrintForBack.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_PrintForBack.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_PrintForBack.StoreImagesInResources = true;
            this.stiReport_PrintForBack.UseProgressInThread = false;
            // 
            // kitchen_DataSet1
            // 
            this.kitchen_DataSet1.DataSetName = "جدول اطلاعات آشپزخانه";
            this.kitchen_DataSet1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.kitchen_DataSet1;
            this.stiReportDataSource4.Name = "جدول اطلاعات آشپزخانه";
            // 
            // stiReport_KitchenJustPrintInvoiceNumber
            // 
            this.stiReport_KitchenJustPrintInvoiceNumber.CookieContainer = null;
            this.stiReport_KitchenJustPrintInvoiceNumber.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KitchenJustPrintInvoiceNumber.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_KitchenJustPrintInvoiceNumber.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_KitchenJustPrintInvoiceNumber.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportAlias = "Report";
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportDataSources.Add(this.stiReportDataSource5);
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportGuid = "4cca68ce75bc4a6393b0af5b83c269eb";
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportName = "Report";
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportSource = resources.GetString("stiReport_KitchenJustPrintInvoiceNumber.ReportSource");
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KitchenJustPrintInvoiceNumber.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KitchenJustPrintInvoiceNumber.StoreImagesInResources = true;
            this.stiReport_KitchenJustPrintInvoiceNumber.UseProgressInThread = false;
            // 
            // stiReportDataSource5
            // 
            this.stiReportDataSource5.Item = this.kitchen_DataSet1;
            this.stiReportDataSource5.Name = "جدول اطلاعات آشپزخانه";
            // 
            // stiReport_PrintForKitchen
            // 
            this.stiReport_PrintForKitchen.CookieContainer = null;
            this.stiReport_PrintForKitchen.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_PrintForKitchen.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintForKitchen.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_PrintForKitchen.ReportAlias = "Report";
            this.stiReport_PrintForKitchen.ReportDataSources.Add(this.stiReportDataSource6);
            this.stiReport_PrintForKitchen.ReportGuid = "fddd4e1bb78b4ba19f82efe46835c69a";
            this.stiReport_PrintForKitchen.ReportName = "Report";
            this.stiReport_PrintForKitchen.ReportSource = resources.GetString("stiReport_PrintForKitchen.ReportSource");
            this.stiReport_PrintForKitchen.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_PrintForKitchen.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_PrintForKitchen.StoreImagesInResources = true;
            this.stiReport_PrintForKitchen.UseProgressInThread = false;
            // 
            // stiReportDataSource6
            // 
            this.stiReportDataSource6.Item = this.kitchen_DataSet1;
            this.stiReportDataSource6.Name = "جدول اطلاعات آشپزخانه";
            // 
            // splitContainerControl_Kiosk
            // 
            this.splitContainerControl_Kiosk.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl_Kiosk.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Kiosk.Horizontal = false;
            this.splitContainerControl_Kiosk.Location = new global::System.Drawing.Point(0, 0);
            this.splitContainerControl_Kiosk.Name = "splitContainerControl_Kiosk";
            this.splitContainerControl_Kiosk.Panel1.Controls.Add(this.panelControl_WaitingPayment);
            this.splitContainerControl_Kiosk.Panel1.Controls.Add(this.tileControlFoods);
            this.splitContainerControl_Kiosk.Panel1.Controls.Add(this.tileBar_ProductMenuTitle);
            this.splitContainerControl_Kiosk.Panel1.Controls.Add(this.tileBarCategories);
            this.splitContainerControl_Kiosk.Panel1.Text = "Panel1";
            this.splitContainerControl_Kiosk.Panel2.Controls.Add(this.panelControl_Bottom);
            this.splitContainerControl_Kiosk.Panel2.Text = "Panel2";
            this.splitContainerControl_Kiosk.Size = new global::System.Drawing.Size(1209, 901);
            this.splitContainerControl_Kiosk.SplitterPosition = 400;
            this.splitContainerControl_Kiosk.TabIndex = 25;
            this.splitContainerControl_Kiosk.SplitterPositionChanged += new global::System.EventHandler(this.splitContainerControl_Kiosk_SplitterPositionChanged);
            // 
            // KioskS_Form
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1209, 924);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainerControl_Kiosk);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new global::System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "KioskS_Form";
            this.Text = "KioskS_Form";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.KioskS_Form_FormClosing);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.KioskS_Form_FormClosed);
            this.Load += new global::System.EventHandler(this.KioskS_Form_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_TopOfGhabelePardakht)).EndInit();
            this.panelControl_TopOfGhabelePardakht.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_WaitingPayment)).EndInit();
            this.panelControl_WaitingPayment.ResumeLayout(false);
            this.panelControl_WaitingPayment.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_PaymentTop)).EndInit();
            this.panelControl_PaymentTop.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.speedInvoiceS_DataSet1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.forFishPrinting_DataSet1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.printEachRowOfInvoice_DataSet1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.kitchen_DataSet1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Kiosk)).EndInit();
            this.splitContainerControl_Kiosk.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
