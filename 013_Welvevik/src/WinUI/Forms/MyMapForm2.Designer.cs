namespace Welvevik.WinUI.Forms
{
    partial class MyMapForm2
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMapForm2));
            this.map = new DevExpress.XtraMap.MapControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageLayer1 = new DevExpress.XtraMap.ImageLayer();
            this.bingMapDataProvider1 = new DevExpress.XtraMap.BingMapDataProvider();
            this.informationLayer1 = new DevExpress.XtraMap.InformationLayer();
            this.bingGeocodeDataProvider1 = new DevExpress.XtraMap.BingGeocodeDataProvider();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Main = new DevExpress.XtraBars.Bar();
            this.barEditItem_MapKind = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bar_Status = new DevExpress.XtraBars.Bar();
            this.barButtonItem_ExportToPdf = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.textEdit_FullName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FullName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_Customer = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Customer)).BeginInit();
            this.groupControl_Customer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 426);
            this.panelControl_Bottom.Size = new System.Drawing.Size(882, 61);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // map
            // 
            this.map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.map.ImageList = this.imageCollection1;
            this.map.Layers.Add(this.imageLayer1);
            this.map.Layers.Add(this.informationLayer1);
            this.map.Location = new System.Drawing.Point(0, 106);
            this.map.Name = "map";
            this.map.Size = new System.Drawing.Size(882, 320);
            this.map.TabIndex = 1;
            this.map.ToolTipController = this.toolTipController1;
            this.map.ZoomLevel = 5D;
            this.map.MouseClick += new System.Windows.Forms.MouseEventHandler(this.map_MouseClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "download (1).jpg");
            // 
            // imageLayer1
            // 
            this.imageLayer1.DataProvider = this.bingMapDataProvider1;
            // 
            // bingMapDataProvider1
            // 
            this.bingMapDataProvider1.BingKey = "YOUR BING MAPS KEY";
            this.bingMapDataProvider1.Kind = DevExpress.XtraMap.BingMapKind.Road;
            // 
            // informationLayer1
            // 
            this.informationLayer1.DataProvider = this.bingGeocodeDataProvider1;
            this.informationLayer1.OKCREATED = false;
            // 
            // bingGeocodeDataProvider1
            // 
            this.bingGeocodeDataProvider1.MaxVisibleResultCount = 3;
            this.bingGeocodeDataProvider1.ProcessMouseEvents = true;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.KeepWhileHovered = true;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Main,
            this.bar_Status});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem_MapKind,
            this.barButtonItem_ExportToPdf});
            this.barManager1.MainMenu = this.bar_Main;
            this.barManager1.MaxItemId = 2;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.False;
            this.barManager1.StatusBar = this.bar_Status;
            // 
            // bar_Main
            // 
            this.bar_Main.BarName = "Main menu";
            this.bar_Main.DockCol = 0;
            this.bar_Main.DockRow = 0;
            this.bar_Main.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Main.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_MapKind)});
            this.bar_Main.OptionsBar.MultiLine = true;
            this.bar_Main.OptionsBar.UseWholeRow = true;
            this.bar_Main.Text = "منوی اصلی";
            // 
            // barEditItem_MapKind
            // 
            this.barEditItem_MapKind.Caption = "نوع نقشه :";
            this.barEditItem_MapKind.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barEditItem_MapKind.Edit = this.repositoryItemComboBox1;
            this.barEditItem_MapKind.EditWidth = 100;
            this.barEditItem_MapKind.Id = 0;
            this.barEditItem_MapKind.Name = "barEditItem_MapKind";
            this.barEditItem_MapKind.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barEditItem_MapKind.EditValueChanged += new System.EventHandler(this.barEditItem_MapKind_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Area",
            "Hybrid",
            "Road"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bar_Status
            // 
            this.bar_Status.BarName = "Status bar";
            this.bar_Status.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar_Status.DockCol = 0;
            this.bar_Status.DockRow = 0;
            this.bar_Status.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar_Status.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ExportToPdf)});
            this.bar_Status.OptionsBar.AllowQuickCustomization = false;
            this.bar_Status.OptionsBar.DrawDragBorder = false;
            this.bar_Status.OptionsBar.UseWholeRow = true;
            this.bar_Status.Text = "نوار وضعیت";
            // 
            // barButtonItem_ExportToPdf
            // 
            this.barButtonItem_ExportToPdf.Caption = "خروجی pdf";
            this.barButtonItem_ExportToPdf.Id = 1;
            this.barButtonItem_ExportToPdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPdf.ImageOptions.Image")));
            this.barButtonItem_ExportToPdf.Name = "barButtonItem_ExportToPdf";
            this.barButtonItem_ExportToPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ExportToPdf_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(882, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 487);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(882, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 465);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(882, 22);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 465);
            // 
            // textEdit_FullName
            // 
            this.textEdit_FullName.EnterMoveNextControl = true;
            this.textEdit_FullName.Location = new System.Drawing.Point(481, 22);
            this.textEdit_FullName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FullName.MenuManager = this.barManager1;
            this.textEdit_FullName.Name = "textEdit_FullName";
            this.textEdit_FullName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FullName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_FullName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FullName.Properties.MaxLength = 60;
            this.textEdit_FullName.Properties.ReadOnly = true;
            this.textEdit_FullName.Size = new System.Drawing.Size(300, 20);
            this.textEdit_FullName.TabIndex = 2;
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(787, 47);
            this.labelControl_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 33;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.EnterMoveNextControl = true;
            this.textEdit_Address.Location = new System.Drawing.Point(5, 46);
            this.textEdit_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Address.MenuManager = this.barManager1;
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Properties.MaxLength = 500;
            this.textEdit_Address.Properties.ReadOnly = true;
            this.textEdit_Address.Size = new System.Drawing.Size(776, 20);
            this.textEdit_Address.TabIndex = 32;
            // 
            // labelControl_FullName
            // 
            this.labelControl_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_FullName.Appearance.Options.UseFont = true;
            this.labelControl_FullName.Location = new System.Drawing.Point(787, 26);
            this.labelControl_FullName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FullName.Name = "labelControl_FullName";
            this.labelControl_FullName.Size = new System.Drawing.Size(79, 13);
            this.labelControl_FullName.TabIndex = 34;
            this.labelControl_FullName.Text = "نام طرف حساب :";
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(433, 26);
            this.labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 36;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.EnterMoveNextControl = true;
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(294, 22);
            this.textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeMobile.MenuManager = this.barManager1;
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.Properties.MaxLength = 20;
            this.textEdit_OfficeMobile.Properties.ReadOnly = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(134, 20);
            this.textEdit_OfficeMobile.TabIndex = 35;
            // 
            // groupControl_Customer
            // 
            this.groupControl_Customer.Controls.Add(this.textEdit_OfficeMobile);
            this.groupControl_Customer.Controls.Add(this.labelControl_FullName);
            this.groupControl_Customer.Controls.Add(this.labelControl_OfficeMobile);
            this.groupControl_Customer.Controls.Add(this.textEdit_FullName);
            this.groupControl_Customer.Controls.Add(this.labelControl_Address);
            this.groupControl_Customer.Controls.Add(this.textEdit_Address);
            this.groupControl_Customer.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Customer.Location = new System.Drawing.Point(0, 22);
            this.groupControl_Customer.Name = "groupControl_Customer";
            this.groupControl_Customer.Size = new System.Drawing.Size(882, 84);
            this.groupControl_Customer.TabIndex = 37;
            this.groupControl_Customer.Text = "مشخصات طرف حساب";
            // 
            // MyMapForm2
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 530);
            this.Controls.Add(this.map);
            this.Controls.Add(this.groupControl_Customer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MyMapForm2";
            this.Text = "MyMapForm2";
            this.Load += new System.EventHandler(this.MyMapForm2_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.groupControl_Customer, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.map, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Customer)).EndInit();
            this.groupControl_Customer.ResumeLayout(false);
            this.groupControl_Customer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraMap.MapControl map;
        private DevExpress.XtraMap.ImageLayer imageLayer1;
        private DevExpress.XtraMap.BingMapDataProvider bingMapDataProvider1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar_Main;
        private DevExpress.XtraBars.Bar bar_Status;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraMap.InformationLayer informationLayer1;
        private DevExpress.XtraMap.BingGeocodeDataProvider bingGeocodeDataProvider1;
        private DevExpress.XtraBars.BarEditItem barEditItem_MapKind;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ExportToPdf;
        private DevExpress.XtraEditors.TextEdit textEdit_FullName;
        private DevExpress.XtraEditors.LabelControl labelControl_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.LabelControl labelControl_FullName;
        private DevExpress.XtraEditors.GroupControl groupControl_Customer;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;
    }
}
