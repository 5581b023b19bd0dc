namespace Welvevik.WinUI.Forms
{
    partial class HomePageForm
    {
        private void InitializeMenuAndBars()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Welvevik.WinUI.Forms.HomePageForm));
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barToggleSwitchItem_LockWelvevik),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_NoGaranti, true),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Moshakhaseh),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barToggleSwitchItem_ChangeUser, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "نوار وضعیت";
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Caption = "barStaticItem1";
            this.barStaticItem_UserName.Id = 0;
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_UserName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barToggleSwitchItem_LockWelvevik
            // 
            this.barToggleSwitchItem_LockWelvevik.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barToggleSwitchItem_LockWelvevik.Caption = "قفل کردن نرم افزار";
            this.barToggleSwitchItem_LockWelvevik.Id = 1;
            this.barToggleSwitchItem_LockWelvevik.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barToggleSwitchItem_LockWelvevik.ImageOptions.Image")));
            this.barToggleSwitchItem_LockWelvevik.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barToggleSwitchItem_LockWelvevik.ItemAppearance.Normal.Options.UseFont = true;
            this.barToggleSwitchItem_LockWelvevik.Name = "barToggleSwitchItem_LockWelvevik";
            this.barToggleSwitchItem_LockWelvevik.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItem_LockWelvevik_CheckedChanged);
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "barStaticItem1";
            this.barStaticItem_Today.Id = 2;
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            this.barStaticItem_Today.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_NoGaranti
            // 
            this.barStaticItem_NoGaranti.Caption = "فاقد گارانتی";
            this.barStaticItem_NoGaranti.Id = 6;
            this.barStaticItem_NoGaranti.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_NoGaranti.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_NoGaranti.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_NoGaranti.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_NoGaranti.Name = "barStaticItem_NoGaranti";
            // 
            // barStaticItem_Moshakhaseh
            // 
            this.barStaticItem_Moshakhaseh.Caption = "barStaticItem_Moshakhaseh";
            this.barStaticItem_Moshakhaseh.Id = 7;
            this.barStaticItem_Moshakhaseh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Moshakhaseh.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Moshakhaseh.Name = "barStaticItem_Moshakhaseh";
            // 
            // barToggleSwitchItem_ChangeUser
            // 
            this.barToggleSwitchItem_ChangeUser.Caption = "تغییر کاربر جاری";
            this.barToggleSwitchItem_ChangeUser.Id = 12;
            this.barToggleSwitchItem_ChangeUser.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barToggleSwitchItem_ChangeUser.ImageOptions.Image")));
            this.barToggleSwitchItem_ChangeUser.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barToggleSwitchItem_ChangeUser.ItemAppearance.Normal.Options.UseFont = true;
            this.barToggleSwitchItem_ChangeUser.Name = "barToggleSwitchItem_ChangeUser";
            this.barToggleSwitchItem_ChangeUser.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItem_ChangeUser_CheckedChanged);
            // 
            // bar_ForiS
            // 
            this.bar_ForiS.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar_ForiS.BarAppearance.Normal.Options.UseFont = true;
            this.bar_ForiS.BarName = "فروش فوری";
            this.bar_ForiS.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)(((((DevExpress.XtraBars.BarCanDockStyle.Floating | DevExpress.XtraBars.BarCanDockStyle.Top)
                        | DevExpress.XtraBars.BarCanDockStyle.Right)
                        | DevExpress.XtraBars.BarCanDockStyle.Bottom)
                        | DevExpress.XtraBars.BarCanDockStyle.Standalone)));
            this.bar_ForiS.DockCol = 1;
            this.bar_ForiS.DockRow = 1;
            this.bar_ForiS.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar_ForiS.FloatLocation = new System.Drawing.Point(289, 735);
            this.bar_ForiS.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TaeedSanoghS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ForiS, true)});
            this.bar_ForiS.Offset = 1653;
            this.bar_ForiS.OptionsBar.AllowRename = true;
            this.bar_ForiS.Text = "فروش فوری";
            // 
            // barButtonItem_TaeedSanoghS
            // 
            this.barButtonItem_TaeedSanoghS.Caption = "تأیید صندوق";
            this.barButtonItem_TaeedSanoghS.Id = 3;
            this.barButtonItem_TaeedSanoghS.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_TaeedSanoghS.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_TaeedSanoghS.Name = "barButtonItem_TaeedSanoghS";
            this.barButtonItem_TaeedSanoghS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TaeedSanoghS_ItemClick);
            // 
            // barButtonItem_ForiS
            // 
            this.barButtonItem_ForiS.Caption = "فروش فوری";
            this.barButtonItem_ForiS.Id = 4;
            this.barButtonItem_ForiS.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_ForiS.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_ForiS.Name = "barButtonItem_ForiS";
            this.barButtonItem_ForiS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ForiS_ItemClick);
            // 
            // bar_ForiD
            // 
            this.bar_ForiD.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar_ForiD.BarAppearance.Normal.Options.UseFont = true;
            this.bar_ForiD.BarName = "فروش فوری";
            this.bar_ForiD.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)(((((DevExpress.XtraBars.BarCanDockStyle.Floating | DevExpress.XtraBars.BarCanDockStyle.Top)
                        | DevExpress.XtraBars.BarCanDockStyle.Right)
                        | DevExpress.XtraBars.BarCanDockStyle.Bottom)
                        | DevExpress.XtraBars.BarCanDockStyle.Standalone)));
            this.bar_ForiD.DockCol = 0;
            this.bar_ForiD.DockRow = 1;
            this.bar_ForiD.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar_ForiD.FloatLocation = new System.Drawing.Point(394, 797);
            this.bar_ForiD.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TaeedSanoghD),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ForiD, true)});
            this.bar_ForiD.Offset = 1334;
            this.bar_ForiD.OptionsBar.AllowQuickCustomization = false;
            this.bar_ForiD.OptionsBar.AllowRename = true;
            this.bar_ForiD.Text = "فروش فوری";
            // 
            // barButtonItem_TaeedSanoghD
            // 
            this.barButtonItem_TaeedSanoghD.Caption = "تأیید صندوق";
            this.barButtonItem_TaeedSanoghD.Id = 8;
            this.barButtonItem_TaeedSanoghD.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_TaeedSanoghD.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_TaeedSanoghD.Name = "barButtonItem_TaeedSanoghD";
            this.barButtonItem_TaeedSanoghD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TaeedSanoghD_ItemClick);
            // 
            // barButtonItem_ForiD
            // 
            this.barButtonItem_ForiD.Caption = "فروش فوری";
            this.barButtonItem_ForiD.Id = 9;
            this.barButtonItem_ForiD.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_ForiD.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_ForiD.Name = "barButtonItem_ForiD";
            this.barButtonItem_ForiD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ForiD_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1476, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 702);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1476, 80);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 702);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1476, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 702);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
                        this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanel_Menu);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1456, 143);
            this.hideContainerRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(20, 528);
            // 
            // dockPanel_Menu
            // 
            this.dockPanel_Menu.AllowDrop = true;
            this.dockPanel_Menu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockPanel_Menu.Appearance.Options.UseFont = true;
            this.dockPanel_Menu.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_Menu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_Menu.ID = new System.Guid("b24ef102-9204-4fb2-9f88-da7b7b8f7d9c");
            this.dockPanel_Menu.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_Menu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_Menu.Name = "dockPanel_Menu";
            this.dockPanel_Menu.Options.ShowCloseButton = false;
            this.dockPanel_Menu.OriginalSize = new System.Drawing.Size(318, 200);
            this.dockPanel_Menu.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_Menu.SavedIndex = 1;
            this.dockPanel_Menu.Size = new System.Drawing.Size(318, 528);
            this.dockPanel_Menu.TabsScroll = true;
            this.dockPanel_Menu.Text = "منوی نرم افزار";
            this.dockPanel_Menu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.navBarControl_Menu);
            this.dockPanel2_Container.Controls.Add(this.searchControl_SearchInRightMenu);
            this.dockPanel2_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(309, 501);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // navBarControl_Menu
            // 
            this.navBarControl_Menu.ActiveGroup = this.navBarGroup_Parvandeh;
            this.navBarControl_Menu.Appearance.GroupBackground.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_Menu.Appearance.GroupBackground.Options.UseFont = true;
            this.navBarControl_Menu.Appearance.GroupHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_Menu.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl_Menu.Appearance.GroupHeaderActive.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_Menu.Appearance.GroupHeaderActive.Options.UseFont = true;
            this.navBarControl_Menu.Appearance.Item.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_Menu.Appearance.Item.Options.UseFont = true;
            this.navBarControl_Menu.Appearance.ItemActive.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_Menu.Appearance.ItemActive.Options.UseFont = true;
            this.navBarControl_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl_Menu.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
                        this.navBarGroup_FirstDoreh,
                        this.navBarGroup_Parvandeh,
                        this.navBarGroup_Product,
                        this.navBarGroup_Mali,
                        this.navBarGroup_ModirSetting,
                        this.navBarGroup_Reports,
                        this.navBarGroup_EditFirstDoreh,
                        this.navBarGroup_myHelp});
            this.navBarControl_Menu.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
                        this.navBarItem_SarfaslHesabDariFirstDoreh,
                        this.navBarItem_CustomerFirstDoreh,
                        this.navBarItem_ProductFirstDoreh,
                        this.navBarItem_BankAccount1FirstDoreh,
                        this.navBarItem_MojodiBankSandoghAccountFirstDoreh,
                        this.navBarItem_OldYearCheckInFirstDoreh,
                        this.navBarItem_OldYearCheckOutFirstDoreh,
                        this.navBarItem_TolidFormulaFirstDoreh,
                        this.navBarItem_AdjustmentFirstDoreh,
                        this.navBarItem_KitchenFirstDoreh,
                        this.navBarItem_DigiScaleAvvaleDoreh,
                        this.navBarItem_SoftwareSettingFirstDoreh,
                        this.navBarItem_ImportPakhshCustomerFromExcelFirstDoreh,
                        this.navBarItem_ImportProductFromExcelFirstDoreh,
                        this.navBarItem_EndDorehFirstDoreh,
                        this.navBarItem_GetBackupFirstDoreh,
                        this.navBarItem_ExitSoftwareFirstDoreh,
                        this.navBarItem_Customer,
                        this.navBarItem_BankAccount,
                        this.navBarItem_Adjustment,
                        this.navBarItem_RaasCheck,
                        this.navBarItem_PublicPrinter,
                        this.navBarItem_MHazineh,
                        this.navBarItem_Sabtevaghaye,
                        this.navBarItem_RemotePrinter,
                        this.navBarItem_Kitchen,
                        this.navBarItem_RestLocation,
                        this.navBarItem_DigiScale,
                        this.navBarItem_RadinScale,
                        this.navBarItem_DashboardRemoteDevices,
                        this.navBarItem_DefineAndroidDevices,
                        this.navBarItem_VisitorMasir,
                        this.navBarItem_Room,
                        this.navBarItem_PaziresheMehman,
                        this.navBarItem_MalekGroup,
                        this.navBarItem_PrintingHouse,
                        this.navBarItem_Meeting,
                        this.navBarItem_KartonParvandeh,
                        this.navBarItem_EdariReport,
                        this.navBarItem_UserDailyNote,
                        this.navBarItem_ImportPakhshCustomerFromExcel,
                        this.navBarItem_ImportProductFromExcel,
                        this.navBarItem_GetBackup,
                        this.navBarItem_Messages,
                        this.navBarItem_ModirMianiToUserForm,
                        this.navBarItem_Tamin,
                        this.navBarItem_PaziraeeUnit,
                        this.navBarItem_ExitSoftware,
                        this.navBarItem_Product1,
                        this.navBarItem_ProductEditList,
                        this.navBarItem_PrintBarcodeListi,
                        this.navBarItem_AnbarGardani,
                        this.navBarItem_Havaleh,
                        this.navBarItem_HavalehForMHazineh,
                        this.navBarItem_FKXYZInvoice,
                        this.navBarItem_ABPInvoice,
                        this.navBarItem_ForiInvoice,
                        this.navBarItem_ForiArshiveS,
                        this.navBarItem_Ghabz,
                        this.navBarItem_RestoranInvoice,
                        this.navBarItem_RestInvoiceComment,
                        this.navBarItem_RestForiInvoice,
                        this.navBarItem_ForiArshiveD,
                        this.navBarItem_ProductOrder,
                        this.navBarItem_Tolid1,
                        this.navBarItem_TolidFormula,
                        this.navBarItem_SarfaslHesabdari,
                        this.navBarItem_Asnad,
                        this.navBarItem_OmorMali,
                        this.navBarItem_SodorSanad,
                        this.navBarItem_MergeSanad,
                        this.navBarItem_Aghsat,
                        this.navBarItem_AndroidInvoice,
                        this.navBarItem_AndroidPreInvoice,
                        this.navBarItem_AndroidGetFromCustomer,
                        this.navBarItem_AndroidHavaleh,
                        this.navBarItem_VosoolCheckes,
                        this.navBarItem_AmaniCheck,
                        this.navBarItem_GroupCheck,
                        this.navBarItem_PrintCheck,
                        this.navBarItem_CalcMaliatBarAvarezAfzoodeh,
                        this.navBarItem_SoftwareSetting,
                        this.navBarItem_InvoicePrintSetting,
                        this.navBarItem_RestoranPrintSetting,
                        this.navBarItem_CommonReports,
                        this.navBarItem_AmariReports,
                        this.navBarItem_MororeHesabha,
                        this.navBarItem_MahanehChartReport,
                        this.navBarItem_DailyChartReport,
                        this.navBarItem_HourlyChartReport,
                        this.navBarItem_Rooznameh,
                        this.navBarItem_ColMoienTafzili,
                        this.navBarItem_MoienCustomer,
                        this.navBarItem_MoienSandogh,
                        this.navBarItem_RizAmalkardeBank,
                        this.navBarItem_KholaseVazeiyat,
                        this.navBarItem_MizaneKoleSood,
                        this.navBarItem_MizaneKoleSoodProductGroup,
                        this.navBarItem_AzmayeshiTaraz,
                        this.navBarItem_TarazNameh,
                        this.navBarItem_CheckInAndKharji,
                        this.navBarItem_CheckOut,
                        this.navBarItem_ShowProductKardex,
                        this.navBarItem_ShowProductKardexGroup,
                        this.navBarItem_MandehRialiAnbarByAve,
                        this.navBarItem_MojodiAnbarha,
                        this.navBarItem_MoienProducts,
                        this.navBarItem_GardeshKoliKala,
                        this.navBarItem_ProductSumTedadi,
                        this.navBarItem_AmaniOutKardex,
                        this.navBarItem_AmaniInKardex,
                        this.navBarItem_MandehAmaniOut,
                        this.navBarItem_MandehAmaniIn,
                        this.navBarItem_RFIDKardexReport,
                        this.navBarItem_UsersForosh,
                        this.navBarItem_KholaseFY,
                        this.navBarItem_VasetehGroupForosh,
                        this.navBarItem_UserForoshByProductGrouped,
                        this.navBarItem_VasetehBedehkaranReport,
                        this.navBarItem_NoSefareshCustomerByVisitor,
                        this.navBarItem_NovisitCustomerByVisitor,
                        this.navBarItem_AddCheckOut,
                        this.navBarItem_AddCheckIn,
                        this.navBarItem_EditSandoghAndBank,
                        this.navBarItem_EditListiAvvalehDorehKala,
                        this.navBarItem_WelvevikWebSite,
                        this.navBarItem_WelvevikSMSWebSite,
                        this.navBarItem_Shenasnameh,
                        this.navBarItem_Player,
                        this.navBarItem_Branches,
                        this.navBarItem_BranchSefaresh,
                        this.navBarItem_DiscountCode,
                        this.navBarItem_TransferAsnad,
                        this.navBarItem_DibalScale,
                        this.navBarItem_UserForooshGroupedByProductAgeGroupName,
                        this.navBarItem_SarfaslTarkibiReport,
                        this.navBarItem_SolriVel});
            this.navBarControl_Menu.Location = new System.Drawing.Point(0, 20);
            this.navBarControl_Menu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.navBarControl_Menu.Name = "navBarControl_Menu";
            this.navBarControl_Menu.OptionsNavPane.ExpandedWidth = 309;
            this.navBarControl_Menu.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl_Menu.Size = new System.Drawing.Size(309, 481);
            this.navBarControl_Menu.TabIndex = 19;
            this.navBarControl_Menu.Text = "navBarControl1";
            this.navBarControl_Menu.Click += new System.EventHandler(this.navBarControl_Menu_Click);
            // 
            // navBarGroup_Parvandeh
            // 
            this.navBarGroup_Parvandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroup_Parvandeh.Appearance.Options.UseFont = true;
            this.navBarGroup_Parvandeh.Caption = "پرونده";
            this.navBarGroup_Parvandeh.Expanded = true;
            this.navBarGroup_Parvandeh.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Customer),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_BankAccount),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Branches),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_DiscountCode),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Adjustment),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RaasCheck),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_PublicPrinter),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MHazineh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Sabtevaghaye),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RemotePrinter),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Kitchen),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RestLocation),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_DigiScale),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RadinScale),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_SolriVel),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_DibalScale),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_DashboardRemoteDevices),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_DefineAndroidDevices),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_VisitorMasir),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Room),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_PaziresheMehman),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MalekGroup),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_PrintingHouse),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Meeting),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_KartonParvandeh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_EdariReport),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_UserDailyNote),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ImportPakhshCustomerFromExcel),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ImportProductFromExcel),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_GetBackup),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Messages),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ModirMianiToUserForm),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Tamin),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_PaziraeeUnit),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Player),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ExitSoftware)});
            this.navBarGroup_Parvandeh.Name = "navBarGroup_Parvandeh";
            this.navBarGroup_Parvandeh.TopVisibleLinkIndex = 20;
            // 
            // navBarItem_Customer
            // 
            this.navBarItem_Customer.Caption = "طرف حساب";
            this.navBarItem_Customer.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_Customer.ImageOptions.LargeImage")));
            this.navBarItem_Customer.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_Customer.ImageOptions.SmallImage")));
            this.navBarItem_Customer.Name = "navBarItem_Customer";
            this.navBarItem_Customer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Customer_LinkClicked);
            // 
            // navBarItem_BankAccount
            // 
            this.navBarItem_BankAccount.Caption = "حساب های بانکی";
            this.navBarItem_BankAccount.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_BankAccount.ImageOptions.LargeImage")));
            this.navBarItem_BankAccount.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_BankAccount.ImageOptions.SmallImage")));
            this.navBarItem_BankAccount.Name = "navBarItem_BankAccount";
            this.navBarItem_BankAccount.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_BankAccount_LinkClicked);
            // 
            // navBarItem_Branches
            // 
            this.navBarItem_Branches.Caption = "شعبات";
            this.navBarItem_Branches.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_Branches.ImageOptions.LargeImage")));
            this.navBarItem_Branches.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_Branches.ImageOptions.SmallImage")));
            this.navBarItem_Branches.Name = "navBarItem_Branches";
            this.navBarItem_Branches.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Branches_LinkClicked);
            // 
            // navBarItem_DiscountCode
            // 
            this.navBarItem_DiscountCode.Caption = "کد تخفیف";
            this.navBarItem_DiscountCode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_DiscountCode.ImageOptions.LargeImage")));
            this.navBarItem_DiscountCode.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_DiscountCode.ImageOptions.SmallImage")));
            this.navBarItem_DiscountCode.Name = "navBarItem_DiscountCode";
            this.navBarItem_DiscountCode.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_DiscountCode_LinkClicked);
            // 
            // navBarItem_Adjustment
            // 
            this.navBarItem_Adjustment.Caption = "عوامل کاهنده / افزاینده در فاکتور";
            this.navBarItem_Adjustment.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_Adjustment.ImageOptions.LargeImage")));
            this.navBarItem_Adjustment.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_Adjustment.ImageOptions.SmallImage")));
            this.navBarItem_Adjustment.Name = "navBarItem_Adjustment";
            this.navBarItem_Adjustment.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Adjustment_LinkClicked);
            // 
            // navBarItem_RaasCheck
            // 
            this.navBarItem_RaasCheck.Caption = "رأس چک";
            this.navBarItem_RaasCheck.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_RaasCheck.ImageOptions.LargeImage")));
            this.navBarItem_RaasCheck.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_RaasCheck.ImageOptions.SmallImage")));
            this.navBarItem_RaasCheck.Name = "navBarItem_RaasCheck";
            this.navBarItem_RaasCheck.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RaasCheck_LinkClicked);
            // 
            // navBarItem_PublicPrinter
            // 
            this.navBarItem_PublicPrinter.Caption = "چاپگرهای عمومی";
            this.navBarItem_PublicPrinter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_PublicPrinter.ImageOptions.LargeImage")));
            this.navBarItem_PublicPrinter.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_PublicPrinter.ImageOptions.SmallImage")));
            this.navBarItem_PublicPrinter.Name = "navBarItem_PublicPrinter";
            this.navBarItem_PublicPrinter.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_PublicPrinter_LinkClicked);
            // 
            // navBarItem_MHazineh
            // 
            this.navBarItem_MHazineh.Caption = "مراکز هزینه";
            this.navBarItem_MHazineh.Name = "navBarItem_MHazineh";
            this.navBarItem_MHazineh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MHazineh_LinkClicked);
            // 
            // navBarItem_Sabtevaghaye
            // 
            this.navBarItem_Sabtevaghaye.Caption = "آمار هفتگی خرید،فروش و چک";
            this.navBarItem_Sabtevaghaye.Name = "navBarItem_Sabtevaghaye";
            this.navBarItem_Sabtevaghaye.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Sabtevaghaye_LinkClicked);
            // 
            // navBarItem_RemotePrinter
            // 
            this.navBarItem_RemotePrinter.Caption = "چاپگرهای راه دور";
            this.navBarItem_RemotePrinter.Name = "navBarItem_RemotePrinter";
            this.navBarItem_RemotePrinter.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RemotePrinter_LinkClicked);
            // 
            // navBarItem_Kitchen
            // 
            this.navBarItem_Kitchen.Caption = "آشپزخانه";
            this.navBarItem_Kitchen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_Kitchen.ImageOptions.LargeImage")));
            this.navBarItem_Kitchen.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_Kitchen.ImageOptions.SmallImage")));
            this.navBarItem_Kitchen.Name = "navBarItem_Kitchen";
            this.navBarItem_Kitchen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Kitchen_LinkClicked);
            // 
            // navBarItem_RestLocation
            // 
            this.navBarItem_RestLocation.Caption = "مکانهای سرو غذا";
            this.navBarItem_RestLocation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_RestLocation.ImageOptions.LargeImage")));
            this.navBarItem_RestLocation.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_RestLocation.ImageOptions.SmallImage")));
            this.navBarItem_RestLocation.Name = "navBarItem_RestLocation";
            this.navBarItem_RestLocation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RestLocation_LinkClicked);
            // 
            // navBarItem_DigiScale
            // 
            this.navBarItem_DigiScale.Caption = "ترازوی دیجی";
            this.navBarItem_DigiScale.Name = "navBarItem_DigiScale";
            this.navBarItem_DigiScale.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_DigiScale_LinkClicked);
            // 
            // navBarItem_RadinScale
            // 
            this.navBarItem_RadinScale.Caption = "ترازوی رادین";
            this.navBarItem_RadinScale.Name = "navBarItem_RadinScale";
            this.navBarItem_RadinScale.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RadinScale_LinkClicked);
            // 
            // navBarItem_SolriVel
            // 
            this.navBarItem_SolriVel.Caption = "ترازوی محک";
            this.navBarItem_SolriVel.Name = "navBarItem_SolriVel";
            this.navBarItem_SolriVel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_SolriVel_LinkClicked);
            // 
            // navBarItem_DibalScale
            // 
            this.navBarItem_DibalScale.Caption = "ترازوی دیبال";
            this.navBarItem_DibalScale.Name = "navBarItem_DibalScale";
            this.navBarItem_DibalScale.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_DibalScale_LinkClicked);
            // 
            // navBarItem_DashboardRemoteDevices
            // 
            this.navBarItem_DashboardRemoteDevices.Caption = "تبلت مدیر";
            this.navBarItem_DashboardRemoteDevices.Name = "navBarItem_DashboardRemoteDevices";
            this.navBarItem_DashboardRemoteDevices.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_DashboardRemoteDevices_LinkClicked);
            // 
            // navBarItem_DefineAndroidDevices
            // 
            this.navBarItem_DefineAndroidDevices.Caption = "تبلت ویریتور";
            this.navBarItem_DefineAndroidDevices.Name = "navBarItem_DefineAndroidDevices";
            this.navBarItem_DefineAndroidDevices.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_DefineAndroidDevices_LinkClicked);
            // 
            // navBarItem_VisitorMasir
            // 
            this.navBarItem_VisitorMasir.Caption = "مسیر ویزیتور";
            this.navBarItem_VisitorMasir.Name = "navBarItem_VisitorMasir";
            this.navBarItem_VisitorMasir.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_VisitorMasir_LinkClicked);
            // 
            // navBarItem_Room
            // 
            this.navBarItem_Room.Caption = "مدیریت اتاق";
            this.navBarItem_Room.Name = "navBarItem_Room";
            this.navBarItem_Room.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Room_LinkClicked);
            // 
            // navBarItem_PaziresheMehman
            // 
            this.navBarItem_PaziresheMehman.Caption = "پذیرش مهمان";
            this.navBarItem_PaziresheMehman.Name = "navBarItem_PaziresheMehman";
            this.navBarItem_PaziresheMehman.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_PaziresheMehman_LinkClicked);
            // 
            // navBarItem_MalekGroup
            // 
            this.navBarItem_MalekGroup.Caption = "گروه مالکین";
            this.navBarItem_MalekGroup.Name = "navBarItem_MalekGroup";
            this.navBarItem_MalekGroup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MalekGroup_LinkClicked);
            // 
            // navBarItem_PrintingHouse
            // 
            this.navBarItem_PrintingHouse.Caption = "سفارش چاپخانه";
            this.navBarItem_PrintingHouse.Name = "navBarItem_PrintingHouse";
            this.navBarItem_PrintingHouse.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_PrintingHouse_LinkClicked);
            // 
            // navBarItem_Meeting
            // 
            this.navBarItem_Meeting.Caption = "صورت جلسه";
            this.navBarItem_Meeting.Name = "navBarItem_Meeting";
            this.navBarItem_Meeting.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Meeting_LinkClicked);
            // 
            // navBarItem_KartonParvandeh
            // 
            this.navBarItem_KartonParvandeh.Caption = "کارتن پرونده";
            this.navBarItem_KartonParvandeh.Name = "navBarItem_KartonParvandeh";
            this.navBarItem_KartonParvandeh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_KartonParvandeh_LinkClicked);
            // 
            // navBarItem_EdariReport
            // 
            this.navBarItem_EdariReport.Caption = "فرمهای اداری";
            this.navBarItem_EdariReport.Name = "navBarItem_EdariReport";
            this.navBarItem_EdariReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_EdariReport_LinkClicked);
            // 
            // navBarItem_UserDailyNote
            // 
            this.navBarItem_UserDailyNote.Caption = "یادداشتهای روزانه";
            this.navBarItem_UserDailyNote.Name = "navBarItem_UserDailyNote";
            this.navBarItem_UserDailyNote.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_UserDailyNote_LinkClicked);
            // 
            // navBarItem_ImportPakhshCustomerFromExcel
            // 
            this.navBarItem_ImportPakhshCustomerFromExcel.Caption = "ورود اطلاعات طرف حساب از فایل اکسل";
            this.navBarItem_ImportPakhshCustomerFromExcel.Name = "navBarItem_ImportPakhshCustomerFromExcel";
            this.navBarItem_ImportPakhshCustomerFromExcel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ImportPakhshCustomerFromExcel_LinkClicked);
            // 
            // navBarItem_ImportProductFromExcel
            // 
            this.navBarItem_ImportProductFromExcel.Caption = "ورود اطلاعات کالا از فایل اکسل";
            this.navBarItem_ImportProductFromExcel.Name = "navBarItem_ImportProductFromExcel";
            this.navBarItem_ImportProductFromExcel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ImportProductFromExcel_LinkClicked);
            // 
            // navBarItem_GetBackup
            // 
            this.navBarItem_GetBackup.Caption = "تهیه یا بازیابی کپی پشتیبان";
            this.navBarItem_GetBackup.Name = "navBarItem_GetBackup";
            this.navBarItem_GetBackup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_GetBackup_LinkClicked);
            // 
            // navBarItem_Messages
            // 
            this.navBarItem_Messages.Caption = "پیام متحرک";
            this.navBarItem_Messages.Name = "navBarItem_Messages";
            this.navBarItem_Messages.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Messages_LinkClicked);
            // 
            // navBarItem_ModirMianiToUserForm
            // 
            this.navBarItem_ModirMianiToUserForm.Caption = "مدیریت کاربر و فرمها";
            this.navBarItem_ModirMianiToUserForm.Name = "navBarItem_ModirMianiToUserForm";
            this.navBarItem_ModirMianiToUserForm.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ModirMianiToUserForm_LinkClicked);
            // 
            // navBarItem_Tamin
            // 
            this.navBarItem_Tamin.Caption = "بیمه تامین اجتماعی";
            this.navBarItem_Tamin.Name = "navBarItem_Tamin";
            // 
            // navBarItem_PaziraeeUnit
            // 
            this.navBarItem_PaziraeeUnit.Caption = "واحدهای پذیرایی";
            this.navBarItem_PaziraeeUnit.Name = "navBarItem_PaziraeeUnit";
            // 
            // navBarItem_Player
            // 
            this.navBarItem_Player.Caption = "آلبوم موزیک";
            this.navBarItem_Player.Name = "navBarItem_Player";
            this.navBarItem_Player.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Player_LinkClicked);
            // 
            // navBarItem_ExitSoftware
            // 
            this.navBarItem_ExitSoftware.Caption = "خروج از نرم افزار";
            this.navBarItem_ExitSoftware.Name = "navBarItem_ExitSoftware";
            this.navBarItem_ExitSoftware.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ExitSoftware_LinkClicked);
            // 
            // navBarGroup_FirstDoreh
            // 
            this.navBarGroup_FirstDoreh.Caption = "اطلاعات اول دوره";
            this.navBarGroup_FirstDoreh.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_SarfaslHesabDariFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_CustomerFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ProductFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_BankAccount1FirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MojodiBankSandoghAccountFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_OldYearCheckInFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_OldYearCheckOutFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_TolidFormulaFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AdjustmentFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_KitchenFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_DigiScaleAvvaleDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_SoftwareSettingFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ImportPakhshCustomerFromExcelFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ImportProductFromExcelFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_EndDorehFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_GetBackupFirstDoreh),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ExitSoftwareFirstDoreh)});
            this.navBarGroup_FirstDoreh.Name = "navBarGroup_FirstDoreh";
            this.navBarGroup_FirstDoreh.TopVisibleLinkIndex = 10;
            // 
            // navBarItem_SarfaslHesabDariFirstDoreh
            // 
            this.navBarItem_SarfaslHesabDariFirstDoreh.Caption = "سرفصلهای حسابداری";
            this.navBarItem_SarfaslHesabDariFirstDoreh.Name = "navBarItem_SarfaslHesabDariFirstDoreh";
            this.navBarItem_SarfaslHesabDariFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_SarfaslHesabDariFirstDoreh_LinkClicked);
            // 
            // navBarItem_CustomerFirstDoreh
            // 
            this.navBarItem_CustomerFirstDoreh.Caption = "طرف حساب";
            this.navBarItem_CustomerFirstDoreh.Name = "navBarItem_CustomerFirstDoreh";
            this.navBarItem_CustomerFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CustomerFirstDoreh_LinkClicked);
            // 
            // navBarItem_ProductFirstDoreh
            // 
            this.navBarItem_ProductFirstDoreh.Caption = "کالا و کارهای خدماتی";
            this.navBarItem_ProductFirstDoreh.Name = "navBarItem_ProductFirstDoreh";
            this.navBarItem_ProductFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ProductFirstDoreh_LinkClicked);
            // 
            // navBarItem_BankAccount1FirstDoreh
            // 
            this.navBarItem_BankAccount1FirstDoreh.Caption = "افتتاح حسابهای بانکی";
            this.navBarItem_BankAccount1FirstDoreh.Name = "navBarItem_BankAccount1FirstDoreh";
            this.navBarItem_BankAccount1FirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_BankAccount1FirstDoreh_LinkClicked);
            // 
            // navBarItem_MojodiBankSandoghAccountFirstDoreh
            // 
            this.navBarItem_MojodiBankSandoghAccountFirstDoreh.Caption = "موجودی بانکها و صندوقها";
            this.navBarItem_MojodiBankSandoghAccountFirstDoreh.Name = "navBarItem_MojodiBankSandoghAccountFirstDoreh";
            this.navBarItem_MojodiBankSandoghAccountFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MojodiBankSandoghAccountFirstDoreh_LinkClicked);
            // 
            // navBarItem_OldYearCheckInFirstDoreh
            // 
            this.navBarItem_OldYearCheckInFirstDoreh.Caption = "چکهای گرفته شده سال قبل";
            this.navBarItem_OldYearCheckInFirstDoreh.Name = "navBarItem_OldYearCheckInFirstDoreh";
            this.navBarItem_OldYearCheckInFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_OldYearCheckInFirstDoreh_LinkClicked);
            // 
            // navBarItem_OldYearCheckOutFirstDoreh
            // 
            this.navBarItem_OldYearCheckOutFirstDoreh.Caption = "چکهای داده شده سال قبل";
            this.navBarItem_OldYearCheckOutFirstDoreh.Name = "navBarItem_OldYearCheckOutFirstDoreh";
            this.navBarItem_OldYearCheckOutFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_OldYearCheckOutFirstDoreh_LinkClicked);
            // 
            // navBarItem_TolidFormulaFirstDoreh
            // 
            this.navBarItem_TolidFormulaFirstDoreh.Caption = "فرمول تولید یا تجزیه";
            this.navBarItem_TolidFormulaFirstDoreh.Name = "navBarItem_TolidFormulaFirstDoreh";
            this.navBarItem_TolidFormulaFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_TolidFormulaFirstDoreh_LinkClicked);
            // 
            // navBarItem_AdjustmentFirstDoreh
            // 
            this.navBarItem_AdjustmentFirstDoreh.Caption = "عوامل افزاینده / کاهنده فاکتور";
            this.navBarItem_AdjustmentFirstDoreh.Name = "navBarItem_AdjustmentFirstDoreh";
            this.navBarItem_AdjustmentFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AdjustmentFirstDoreh_LinkClicked);
            // 
            // navBarItem_KitchenFirstDoreh
            // 
            this.navBarItem_KitchenFirstDoreh.Caption = "آشپزخانه";
            this.navBarItem_KitchenFirstDoreh.Name = "navBarItem_KitchenFirstDoreh";
            this.navBarItem_KitchenFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_KitchenFirstDoreh_LinkClicked);
            // 
            // navBarItem_DigiScaleAvvaleDoreh
            // 
            this.navBarItem_DigiScaleAvvaleDoreh.Caption = "ترازوی دیجی";
            this.navBarItem_DigiScaleAvvaleDoreh.Name = "navBarItem_DigiScaleAvvaleDoreh";
            this.navBarItem_DigiScaleAvvaleDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_DigiScaleAvvaleDoreh_LinkClicked);
            // 
            // navBarItem_SoftwareSettingFirstDoreh
            // 
            this.navBarItem_SoftwareSettingFirstDoreh.Caption = "تنظیمات نرم افزار";
            this.navBarItem_SoftwareSettingFirstDoreh.Name = "navBarItem_SoftwareSettingFirstDoreh";
            this.navBarItem_SoftwareSettingFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_SoftwareSettingFirstDoreh_LinkClicked);
            // 
            // navBarItem_ImportPakhshCustomerFromExcelFirstDoreh
            // 
            this.navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Caption = "ورود اطلاعات طرف حساب از فایل اکسل";
            this.navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.Name = "navBarItem_ImportPakhshCustomerFromExcelFirstDoreh";
            this.navBarItem_ImportPakhshCustomerFromExcelFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ImportPakhshCustomerFromExcelFirstDoreh_LinkClicked);
            // 
            // navBarItem_ImportProductFromExcelFirstDoreh
            // 
            this.navBarItem_ImportProductFromExcelFirstDoreh.Caption = "ورود اطلاعات کالا از فایل اکسل";
            this.navBarItem_ImportProductFromExcelFirstDoreh.Name = "navBarItem_ImportProductFromExcelFirstDoreh";
            this.navBarItem_ImportProductFromExcelFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ImportProductFromExcelFirstDoreh_LinkClicked);
            // 
            // navBarItem_EndDorehFirstDoreh
            // 
            this.navBarItem_EndDorehFirstDoreh.Caption = "انتهای عملیات اول دوره";
            this.navBarItem_EndDorehFirstDoreh.Name = "navBarItem_EndDorehFirstDoreh";
            this.navBarItem_EndDorehFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_EndDorehFirstDoreh_LinkClicked);
            // 
            // navBarItem_GetBackupFirstDoreh
            // 
            this.navBarItem_GetBackupFirstDoreh.Caption = "تهیه و بازیابی کپی پشتیبان";
            this.navBarItem_GetBackupFirstDoreh.Name = "navBarItem_GetBackupFirstDoreh";
            this.navBarItem_GetBackupFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_GetBackupFirstDoreh_LinkClicked);
            // 
            // navBarItem_ExitSoftwareFirstDoreh
            // 
            this.navBarItem_ExitSoftwareFirstDoreh.Caption = "خروج از نرم افزار";
            this.navBarItem_ExitSoftwareFirstDoreh.Name = "navBarItem_ExitSoftwareFirstDoreh";
            this.navBarItem_ExitSoftwareFirstDoreh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ExitSoftwareFirstDoreh_LinkClicked);
            // 
            // navBarGroup_Product
            // 
            this.navBarGroup_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroup_Product.Appearance.Options.UseFont = true;
            this.navBarGroup_Product.Caption = "عملیات مرتبط به کالا";
        }
    }
}
