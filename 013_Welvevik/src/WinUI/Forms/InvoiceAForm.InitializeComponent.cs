namespace Welvevik.WinUI.Forms
{
    partial class InvoiceAForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceAForm));
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            dockPanel_ProductMenu = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            labelControl_FewInvoiceOfCustomerInInvoiceForm = new DevExpress.XtraEditors.LabelControl();
            labelControl_User = new DevExpress.XtraEditors.LabelControl();
            textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            textEdit_User = new DevExpress.XtraEditors.TextEdit();
            labelControl_CustomerMandehTashkhis = new DevExpress.XtraEditors.LabelControl();
            labelControl_CustomerMandeh = new DevExpress.XtraEditors.LabelControl();
            dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            textEdit_CustomerMandeh = new DevExpress.XtraEditors.TextEdit();
            labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            simpleButton_CustomerCode = new DevExpress.XtraEditors.SimpleButton();
            textEdit_OfficeTel = new DevExpress.XtraEditors.TextEdit();
            textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            labelControl_OfficeTel = new DevExpress.XtraEditors.LabelControl();
            simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            panelControl_BottomInvoice = new DevExpress.XtraEditors.PanelControl();
            labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
            textEdit_InvoiceDescription = new DevExpress.XtraEditors.TextEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem_TitleText = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem_PreInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_ConvertAndroidInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceFCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceKCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SelectFromListMenu = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SelectVaseteh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductCodeFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductListFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_ColumnValueChange = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_FewColChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PriceValueChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_TakhfifPercentChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_TakhfifValueChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ChangeDarsadasiFewCol = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetInvoiceItemFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductCodeFromInvoiceTextFile = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromSefareshChap = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            imageList_Menu = new System.Windows.Forms.ImageList(components);
            toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController(components);
            checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            stiReport_InvoiceA = new Stimulsoft.Report.StiReport();
            invoiceA_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceA_DataSet();
            stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور امانی پرداختی", invoiceA_DataSet1);
            popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            labelControl_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            splitContainerControl_ProductMenu = new DevExpress.XtraEditors.SplitContainerControl();
            xtraTabControl_Category = new DevExpress.XtraTab.XtraTabControl();
            xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dockManager1).BeginInit();
            hideContainerRight.SuspendLayout();
            dockPanel_ProductMenu.SuspendLayout();
            dockPanel2_Container.SuspendLayout();
            dockPanel_TopInvoice.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_InvoiceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_User.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit_InvoiceDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit_InvoiceDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_CustomerMandeh.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_OfficeTel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_OfficeMobile.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Address.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_CustomerCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_Customer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl_BottomInvoice).BeginInit();
            panelControl_BottomInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_InvoiceDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_PrintInvoice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)invoiceA_DataSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl_ProductCode).BeginInit();
            popupContainerControl_ProductCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_PopupContainerEdit_ProductCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_PopupContainerEdit_ProductCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_ProductCodeInpopupContainerControlProductCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl_ProductMenu).BeginInit();
            splitContainerControl_ProductMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl_Category).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl_Sarbarg).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Controls.Add(checkEdit_PrintInvoice);
            panelControl_Bottom.Location = new System.Drawing.Point(0, 541);
            panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            panelControl_Bottom.Size = new System.Drawing.Size(1006, 63);
            panelControl_Bottom.Controls.SetChildIndex(simpleButton_Taeed, 0);
            panelControl_Bottom.Controls.SetChildIndex(simpleButton_Enseraf, 0);
            panelControl_Bottom.Controls.SetChildIndex(checkEdit_PrintInvoice, 0);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            simpleButton_Enseraf.Click += simpleButton_Enseraf_Click;
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // dockManager1
            // 
            dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] { hideContainerRight });
            dockManager1.Form = this;
            dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { dockPanel_TopInvoice });
            dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl" });
            // 
            // hideContainerRight
            // 
            hideContainerRight.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            hideContainerRight.Controls.Add(dockPanel_ProductMenu);
            hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            hideContainerRight.Location = new System.Drawing.Point(1006, 0);
            hideContainerRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            hideContainerRight.Name = "hideContainerRight";
            hideContainerRight.Size = new System.Drawing.Size(20, 604);
            // 
            // dockPanel_ProductMenu
            // 
            dockPanel_ProductMenu.Controls.Add(dockPanel2_Container);
            dockPanel_ProductMenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            dockPanel_ProductMenu.ID = new System.Guid("e4818093-2eb6-4f52-a414-a1811e7f01b1");
            dockPanel_ProductMenu.Location = new System.Drawing.Point(0, 0);
            dockPanel_ProductMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            dockPanel_ProductMenu.Options.ShowCloseButton = false;
            dockPanel_ProductMenu.OriginalSize = new System.Drawing.Size(287, 200);
            dockPanel_ProductMenu.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            dockPanel_ProductMenu.SavedIndex = 1;
            dockPanel_ProductMenu.Size = new System.Drawing.Size(287, 604);
            dockPanel_ProductMenu.Text = "منوی کالا";
            dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            dockPanel2_Container.Controls.Add(splitContainerControl_ProductMenu);
            dockPanel2_Container.Location = new System.Drawing.Point(5, 23);
            dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new System.Drawing.Size(278, 577);
            dockPanel2_Container.TabIndex = 0;
            // 
            // dockPanel_TopInvoice
            // 
            dockPanel_TopInvoice.Controls.Add(dockPanel1_Container);
            dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            dockPanel_TopInvoice.ID = new System.Guid("0e0d5163-218c-4040-9084-ae31f71edd7e");
            dockPanel_TopInvoice.Location = new System.Drawing.Point(0, 0);
            dockPanel_TopInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel_TopInvoice.Name = "dockPanel_TopInvoice";
            dockPanel_TopInvoice.Options.AllowDockAsTabbedDocument = false;
            dockPanel_TopInvoice.Options.AllowDockFill = false;
            dockPanel_TopInvoice.Options.AllowDockLeft = false;
            dockPanel_TopInvoice.Options.AllowDockRight = false;
            dockPanel_TopInvoice.Options.AllowFloating = false;
            dockPanel_TopInvoice.Options.FloatOnDblClick = false;
            dockPanel_TopInvoice.Options.ShowCloseButton = false;
            dockPanel_TopInvoice.OriginalSize = new System.Drawing.Size(200, 143);
            dockPanel_TopInvoice.Size = new System.Drawing.Size(1006, 143);
            dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(labelControl_FewInvoiceOfCustomerInInvoiceForm);
            dockPanel1_Container.Controls.Add(labelControl_User);
            dockPanel1_Container.Controls.Add(textEdit_InvoiceNumber);
            dockPanel1_Container.Controls.Add(labelControl_InvoiceNumber);
            dockPanel1_Container.Controls.Add(textEdit_User);
            dockPanel1_Container.Controls.Add(labelControl_CustomerMandehTashkhis);
            dockPanel1_Container.Controls.Add(labelControl_CustomerMandeh);
            dockPanel1_Container.Controls.Add(dateEdit_InvoiceDate);
            dockPanel1_Container.Controls.Add(textEdit_CustomerMandeh);
            dockPanel1_Container.Controls.Add(labelControl_InvoiceDate);
            dockPanel1_Container.Controls.Add(simpleButton_CustomerCode);
            dockPanel1_Container.Controls.Add(textEdit_OfficeTel);
            dockPanel1_Container.Controls.Add(textEdit_OfficeMobile);
            dockPanel1_Container.Controls.Add(textEdit_Address);
            dockPanel1_Container.Controls.Add(labelControl_Address);
            dockPanel1_Container.Controls.Add(labelControl_OfficeMobile);
            dockPanel1_Container.Controls.Add(textEdit_CustomerCode);
            dockPanel1_Container.Controls.Add(labelControl_CustomerCode);
            dockPanel1_Container.Controls.Add(labelControl_OfficeTel);
            dockPanel1_Container.Controls.Add(simpleButton_Customer);
            dockPanel1_Container.Controls.Add(lookUpEdit_Customer);
            dockPanel1_Container.Controls.Add(labelControl_Customer);
            dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(998, 115);
            dockPanel1_Container.TabIndex = 0;
            // 
            // labelControl_FewInvoiceOfCustomerInInvoiceForm
            // 
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Options.UseFont = true;
            labelControl_FewInvoiceOfCustomerInInvoiceForm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Location = new System.Drawing.Point(438, 37);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Name = "labelControl_FewInvoiceOfCustomerInInvoiceForm";
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Size = new System.Drawing.Size(311, 13);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.TabIndex = 83;
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "تعداد فاکتور مشتری";
            // 
            // labelControl_User
            // 
            labelControl_User.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_User.Appearance.Options.UseFont = true;
            labelControl_User.Location = new System.Drawing.Point(98, 57);
            labelControl_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_User.Name = "labelControl_User";
            labelControl_User.Size = new System.Drawing.Size(56, 13);
            labelControl_User.TabIndex = 82;
            labelControl_User.Text = "کاربر فاکتور :";
            // 
            // textEdit_InvoiceNumber
            // 
            textEdit_InvoiceNumber.EditValue = "";
            textEdit_InvoiceNumber.Location = new System.Drawing.Point(7, 33);
            textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            textEdit_InvoiceNumber.Wellenia_ActivePlusMultiKeys = false;
            textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_InvoiceNumber.Size = new System.Drawing.Size(86, 20);
            textEdit_InvoiceNumber.TabIndex = 81;
            textEdit_InvoiceNumber.EditValueChanged += textEdit_InvoiceNumber_EditValueChanged;
            textEdit_InvoiceNumber.KeyPress += textEdit_InvoiceNumber_KeyPress;
            // 
            // labelControl_InvoiceNumber
            // 
            labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            labelControl_InvoiceNumber.Location = new System.Drawing.Point(98, 37);
            labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            labelControl_InvoiceNumber.Size = new System.Drawing.Size(66, 13);
            labelControl_InvoiceNumber.TabIndex = 80;
            labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            // 
            // textEdit_User
            // 
            textEdit_User.EditValue = "";
            textEdit_User.Location = new System.Drawing.Point(7, 54);
            textEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_User.Name = "textEdit_User";
            textEdit_User.Wellenia_ActivePlusMultiKeys = false;
            textEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_User.Properties.Appearance.Options.UseFont = true;
            textEdit_User.Properties.ReadOnly = true;
            textEdit_User.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textEdit_User.Size = new System.Drawing.Size(86, 20);
            textEdit_User.TabIndex = 79;
            // 
            // labelControl_CustomerMandehTashkhis
            // 
            labelControl_CustomerMandehTashkhis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_CustomerMandehTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_CustomerMandehTashkhis.Appearance.Options.UseFont = true;
            labelControl_CustomerMandehTashkhis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl_CustomerMandehTashkhis.Location = new System.Drawing.Point(450, 14);
            labelControl_CustomerMandehTashkhis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CustomerMandehTashkhis.Name = "labelControl_CustomerMandehTashkhis";
            labelControl_CustomerMandehTashkhis.Size = new System.Drawing.Size(47, 13);
            labelControl_CustomerMandehTashkhis.TabIndex = 78;
            labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            // 
            // labelControl_CustomerMandeh
            // 
            labelControl_CustomerMandeh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_CustomerMandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_CustomerMandeh.Appearance.Options.UseFont = true;
            labelControl_CustomerMandeh.Location = new System.Drawing.Point(612, 14);
            labelControl_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CustomerMandeh.Name = "labelControl_CustomerMandeh";
            labelControl_CustomerMandeh.Size = new System.Drawing.Size(30, 13);
            labelControl_CustomerMandeh.TabIndex = 77;
            labelControl_CustomerMandeh.Text = "مانده :";
            // 
            // dateEdit_InvoiceDate
            // 
            dateEdit_InvoiceDate.EditValue = null;
            dateEdit_InvoiceDate.Location = new System.Drawing.Point(7, 11);
            dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            dateEdit_InvoiceDate.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_InvoiceDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            dateEdit_InvoiceDate.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_InvoiceDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            dateEdit_InvoiceDate.TabIndex = 75;
            // 
            // textEdit_CustomerMandeh
            // 
            textEdit_CustomerMandeh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textEdit_CustomerMandeh.EditValue = "0";
            textEdit_CustomerMandeh.Location = new System.Drawing.Point(503, 11);
            textEdit_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_CustomerMandeh.Name = "textEdit_CustomerMandeh";
            textEdit_CustomerMandeh.Wellenia_ActivePlusMultiKeys = false;
            textEdit_CustomerMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_CustomerMandeh.Properties.Appearance.Options.UseFont = true;
            textEdit_CustomerMandeh.Properties.DisplayFormat.FormatString = "N0";
            textEdit_CustomerMandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_CustomerMandeh.Properties.EditFormat.FormatString = "N0";
            textEdit_CustomerMandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_CustomerMandeh.Properties.Mask.BeepOnError = true;
            textEdit_CustomerMandeh.Properties.Mask.EditMask = "N0";
            textEdit_CustomerMandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_CustomerMandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_CustomerMandeh.Properties.MaxLength = 13;
            textEdit_CustomerMandeh.Properties.ReadOnly = true;
            textEdit_CustomerMandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_CustomerMandeh.Size = new System.Drawing.Size(105, 20);
            textEdit_CustomerMandeh.TabIndex = 76;
            // 
            // labelControl_InvoiceDate
            // 
            labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            labelControl_InvoiceDate.Location = new System.Drawing.Point(98, 14);
            labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            labelControl_InvoiceDate.Size = new System.Drawing.Size(57, 13);
            labelControl_InvoiceDate.TabIndex = 74;
            labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            // 
            // simpleButton_CustomerCode
            // 
            simpleButton_CustomerCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            simpleButton_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_CustomerCode.Appearance.Options.UseFont = true;
            simpleButton_CustomerCode.Location = new System.Drawing.Point(761, 32);
            simpleButton_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            simpleButton_CustomerCode.Size = new System.Drawing.Size(29, 19);
            simpleButton_CustomerCode.TabIndex = 73;
            simpleButton_CustomerCode.Text = "...";
            simpleButton_CustomerCode.Click += simpleButton_CustomerCode_Click;
            // 
            // textEdit_OfficeTel
            // 
            textEdit_OfficeTel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textEdit_OfficeTel.Location = new System.Drawing.Point(790, 54);
            textEdit_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            textEdit_OfficeTel.Wellenia_ActivePlusMultiKeys = false;
            textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            textEdit_OfficeTel.TabIndex = 72;
            textEdit_OfficeTel.KeyDown += textEdit_OfficeTel_KeyDown;
            // 
            // textEdit_OfficeMobile
            // 
            textEdit_OfficeMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textEdit_OfficeMobile.EditValue = "";
            textEdit_OfficeMobile.Location = new System.Drawing.Point(644, 54);
            textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            textEdit_OfficeMobile.Wellenia_ActivePlusMultiKeys = false;
            textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_OfficeMobile.Size = new System.Drawing.Size(97, 20);
            textEdit_OfficeMobile.TabIndex = 71;
            textEdit_OfficeMobile.KeyDown += textEdit_OfficeMobile_KeyDown;
            // 
            // textEdit_Address
            // 
            textEdit_Address.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textEdit_Address.Location = new System.Drawing.Point(469, 78);
            textEdit_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Address.Name = "textEdit_Address";
            textEdit_Address.Wellenia_ActivePlusMultiKeys = false;
            textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_Address.Properties.Appearance.Options.UseFont = true;
            textEdit_Address.Size = new System.Drawing.Size(426, 20);
            textEdit_Address.TabIndex = 70;
            // 
            // labelControl_Address
            // 
            labelControl_Address.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_Address.Appearance.Options.UseFont = true;
            labelControl_Address.Location = new System.Drawing.Point(903, 80);
            labelControl_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Address.Name = "labelControl_Address";
            labelControl_Address.Size = new System.Drawing.Size(32, 13);
            labelControl_Address.TabIndex = 69;
            labelControl_Address.Text = "آدرس :";
            // 
            // labelControl_OfficeMobile
            // 
            labelControl_OfficeMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            labelControl_OfficeMobile.Location = new System.Drawing.Point(746, 57);
            labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            labelControl_OfficeMobile.TabIndex = 68;
            labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_CustomerCode
            // 
            textEdit_CustomerCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textEdit_CustomerCode.Location = new System.Drawing.Point(795, 33);
            textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            textEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_CustomerCode.Size = new System.Drawing.Size(100, 20);
            textEdit_CustomerCode.TabIndex = 67;
            textEdit_CustomerCode.KeyDown += textEdit_CustomerCode_KeyDown;
            // 
            // labelControl_CustomerCode
            // 
            labelControl_CustomerCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_CustomerCode.Appearance.Options.UseFont = true;
            labelControl_CustomerCode.Location = new System.Drawing.Point(903, 36);
            labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            labelControl_CustomerCode.TabIndex = 66;
            labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // labelControl_OfficeTel
            // 
            labelControl_OfficeTel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_OfficeTel.Appearance.Options.UseFont = true;
            labelControl_OfficeTel.Location = new System.Drawing.Point(900, 57);
            labelControl_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            labelControl_OfficeTel.TabIndex = 65;
            labelControl_OfficeTel.Text = "تلفن :";
            // 
            // simpleButton_Customer
            // 
            simpleButton_Customer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_Customer.Appearance.Options.UseFont = true;
            simpleButton_Customer.Location = new System.Drawing.Point(660, 11);
            simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_Customer.Name = "simpleButton_Customer";
            simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            simpleButton_Customer.TabIndex = 64;
            simpleButton_Customer.Text = "...";
            simpleButton_Customer.Click += simpleButton_Customer_Click;
            // 
            // lookUpEdit_Customer
            // 
            lookUpEdit_Customer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpEdit_Customer.Location = new System.Drawing.Point(694, 11);
            lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            lookUpEdit_Customer.TabIndex = 63;
            lookUpEdit_Customer.QueryPopUp += lookUpEdit_Customer_QueryPopUp;
            lookUpEdit_Customer.EditValueChanged += lookUpEdit_Customer_EditValueChanged;
            lookUpEdit_Customer.KeyPress += lookUpEdit_Customer_KeyPress;
            // 
            // labelControl_Customer
            // 
            labelControl_Customer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_Customer.Appearance.Options.UseFont = true;
            labelControl_Customer.Location = new System.Drawing.Point(900, 14);
            labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Customer.Name = "labelControl_Customer";
            labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            labelControl_Customer.TabIndex = 62;
            labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // panelControl_BottomInvoice
            // 
            panelControl_BottomInvoice.Controls.Add(labelControl_InvoiceDescription);
            panelControl_BottomInvoice.Controls.Add(textEdit_InvoiceDescription);
            panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl_BottomInvoice.Location = new System.Drawing.Point(0, 507);
            panelControl_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            panelControl_BottomInvoice.Size = new System.Drawing.Size(1006, 34);
            panelControl_BottomInvoice.TabIndex = 7;
            // 
            // labelControl_InvoiceDescription
            // 
            labelControl_InvoiceDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            labelControl_InvoiceDescription.Location = new System.Drawing.Point(949, 7);
            labelControl_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            labelControl_InvoiceDescription.TabIndex = 12;
            labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // textEdit_InvoiceDescription
            // 
            textEdit_InvoiceDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textEdit_InvoiceDescription.Location = new System.Drawing.Point(10, 5);
            textEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_InvoiceDescription.Name = "textEdit_InvoiceDescription";
            textEdit_InvoiceDescription.Wellenia_ActivePlusMultiKeys = false;
            textEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            textEdit_InvoiceDescription.Properties.MaxLength = 500;
            textEdit_InvoiceDescription.Size = new System.Drawing.Size(929, 20);
            textEdit_InvoiceDescription.TabIndex = 13;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItem_PreInvoiceToInvoice, barSubItem1, barButtonItem_ConvertAndroidInvoiceToInvoice, barSubItem_EstelamPrice, barButtonItem_EstelamPriceF, barButtonItem_EstelamPriceK, barButtonItem_EstelamPriceFCustomer, barButtonItem_EstelamPriceKCustomer, barButtonItem_SelectFromListMenu, barButtonItem_SelectVaseteh, barButtonItem_DelOneRow, barButtonItem_DelAllRow, barButtonItem5, barButtonItem6, barButtonItem_SoftwareSetting, barButtonItem_PrintBarcode, barButtonItem_ChangeSpecificationOfProduct, barButtonItem_DefineInOtherAnbar, barButtonItem_Calculator, barButtonItem_Kardex, barButtonItem_GetProductCodeFromTextFile, barButtonItem_GetProductListFromExcellFile, barSubItem_ReplaceRow, barButtonItem_GotoFirstRow, barButtonItem_GotoLastRow, barButtonItem_GotoCustomRow, barSubItem3, barButtonItem21, barButtonItem22, barButtonItem23, barButtonItem24, barButtonItem25, barSubItem_ColumnValueChange, barButtonItem_FewColChange, barButtonItem_PriceValueChange, barButtonItem_TakhfifPercentChange, barButtonItem_TakhfifValueChange, barButtonItem_ChangeDarsadasiFewCol, barButtonItem_PrintBarcodeListi, barButtonItem_GetInvoiceItemFromProductOrder, barButtonItem_GardeshMazadKasriItem, barButtonItem_GetProductCodeFromInvoiceTextFile, barButtonItem_Sabegheh, barButtonItem_DecreaseFewInvoiceItem, barButtonItem_LoadFromSefareshChap, barButtonItem_MoienOfCustomer, barButtonItem_DelRowComment, barButtonItem_MoveUp, barButtonItem_MoveDown, barButtonItem1, barStaticItem_TitleText, barStaticItem_Today, barStaticItem_UserName, barCheckItem_AutoFilterRow, barCheckItem_FindPanel, barCheckItem_GroupPanel, barButtonItem_RestoreToDefault, barButtonItem_PreviewGrid });
            barManager1.MaxItemId = 63;
            barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            barManager1.StatusBar = bar1;
            // 
            // bar1
            // 
            bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            bar1.BarAppearance.Normal.Options.UseFont = true;
            bar1.BarName = "نوار وضعیت";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_AutoFilterRow), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_FindPanel), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_GroupPanel), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreToDefault, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PreviewGrid), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem_TitleText), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem_Today), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem_UserName) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.DrawSizeGrip = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "نوار وضعیت";
            // 
            // barCheckItem_AutoFilterRow
            // 
            barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            barCheckItem_AutoFilterRow.Id = 58;
            barCheckItem_AutoFilterRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image");
            barCheckItem_AutoFilterRow.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage");
            barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            barCheckItem_AutoFilterRow.CheckedChanged += barCheckItem_AutoFilterRow_CheckedChanged;
            // 
            // barCheckItem_FindPanel
            // 
            barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            barCheckItem_FindPanel.Id = 59;
            barCheckItem_FindPanel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image");
            barCheckItem_FindPanel.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage");
            barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            barCheckItem_FindPanel.CheckedChanged += barCheckItem_FindPanel_CheckedChanged;
            // 
            // barCheckItem_GroupPanel
            // 
            barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            barCheckItem_GroupPanel.Id = 60;
            barCheckItem_GroupPanel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image");
            barCheckItem_GroupPanel.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage");
            barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            barCheckItem_GroupPanel.CheckedChanged += barCheckItem_GroupPanel_CheckedChanged;
            // 
            // barButtonItem_RestoreToDefault
            // 
            barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            barButtonItem_RestoreToDefault.Id = 61;
            barButtonItem_RestoreToDefault.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image");
            barButtonItem_RestoreToDefault.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage");
            barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            barButtonItem_RestoreToDefault.ItemClick += barButtonItem_RestoreToDefault_ItemClick;
            // 
            // barButtonItem_PreviewGrid
            // 
            barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            barButtonItem_PreviewGrid.Id = 62;
            barButtonItem_PreviewGrid.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image");
            barButtonItem_PreviewGrid.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage");
            barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            barButtonItem_PreviewGrid.ItemClick += barButtonItem_PreviewGrid_ItemClick;
            // 
            // barStaticItem_TitleText
            // 
            barStaticItem_TitleText.Caption = "پیش فاکتور";
            barStaticItem_TitleText.Id = 55;
            barStaticItem_TitleText.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem_TitleText.ImageOptions.Image");
            barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem_TitleText.Name = "barStaticItem_TitleText";
            barStaticItem_TitleText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_Today
            // 
            barStaticItem_Today.Caption = "barStaticItem2";
            barStaticItem_Today.Id = 56;
            barStaticItem_Today.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem_Today.ImageOptions.Image");
            barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem_Today.Name = "barStaticItem_Today";
            barStaticItem_Today.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_UserName
            // 
            barStaticItem_UserName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barStaticItem_UserName.Caption = "barStaticItem3";
            barStaticItem_UserName.Id = 57;
            barStaticItem_UserName.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem_UserName.ImageOptions.Image");
            barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem_UserName.Name = "barStaticItem_UserName";
            barStaticItem_UserName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlTop.Size = new System.Drawing.Size(1026, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlBottom.Size = new System.Drawing.Size(1026, 43);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1026, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            barButtonItem_PreInvoiceToInvoice.Id = 0;
            barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image");
            barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "barSubItem1";
            barSubItem1.Id = 1;
            barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem_ConvertAndroidInvoiceToInvoice
            // 
            barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            barButtonItem_ConvertAndroidInvoiceToInvoice.Id = 2;
            barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image");
            barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
            barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barSubItem_EstelamPrice
            // 
            barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            barSubItem_EstelamPrice.Id = 3;
            barSubItem_EstelamPrice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image");
            barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceF), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceK), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceFCustomer), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceKCustomer) });
            barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            barButtonItem_EstelamPriceF.Id = 4;
            barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            barButtonItem_EstelamPriceF.ItemClick += barButtonItem_EstelamPriceF_ItemClick;
            // 
            // barButtonItem_EstelamPriceK
            // 
            barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            barButtonItem_EstelamPriceK.Id = 5;
            barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            barButtonItem_EstelamPriceK.ItemClick += barButtonItem_EstelamPriceK_ItemClick;
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            barButtonItem_EstelamPriceFCustomer.Id = 6;
            barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            barButtonItem_EstelamPriceFCustomer.ItemClick += barButtonItem_EstelamPriceFCustomer_ItemClick;
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            barButtonItem_EstelamPriceKCustomer.Id = 7;
            barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            barButtonItem_EstelamPriceKCustomer.ItemClick += barButtonItem_EstelamPriceKCustomer_ItemClick;
            // 
            // barButtonItem_SelectFromListMenu
            // 
            barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            barButtonItem_SelectFromListMenu.Id = 8;
            barButtonItem_SelectFromListMenu.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image");
            barButtonItem_SelectFromListMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift));
            barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            // 
            // barButtonItem_SelectVaseteh
            // 
            barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            barButtonItem_SelectVaseteh.Id = 9;
            barButtonItem_SelectVaseteh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image");
            barButtonItem_SelectVaseteh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control));
            barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            // 
            // barButtonItem_DelOneRow
            // 
            barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            barButtonItem_DelOneRow.Id = 10;
            barButtonItem_DelOneRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image");
            barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)System.Windows.Forms.Keys.F4);
            barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            barButtonItem_DelOneRow.ItemClick += barButtonItem_DelOneRow_ItemClick;
            // 
            // barButtonItem_DelAllRow
            // 
            barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            barButtonItem_DelAllRow.Id = 11;
            barButtonItem_DelAllRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image");
            barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)System.Windows.Forms.Keys.F8);
            barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            barButtonItem_DelAllRow.ItemClick += barButtonItem_DelAllRow_ItemClick;
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "معین طرف حساب";
            barButtonItem5.Id = 12;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "barButtonItem6";
            barButtonItem6.Id = 13;
            barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem_SoftwareSetting
            // 
            barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            barButtonItem_SoftwareSetting.Id = 14;
            barButtonItem_SoftwareSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image");
            barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            barButtonItem_SoftwareSetting.ItemClick += barButtonItem_SoftwareSetting_ItemClick;
            // 
            // barButtonItem_PrintBarcode
            // 
            barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            barButtonItem_PrintBarcode.Id = 15;
            barButtonItem_PrintBarcode.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image");
            barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            barButtonItem_PrintBarcode.ItemClick += barButtonItem_PrintBarcode_ItemClick;
            // 
            // barButtonItem_ChangeSpecificationOfProduct
            // 
            barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image");
            barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)System.Windows.Forms.Keys.F5);
            barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            barButtonItem_ChangeSpecificationOfProduct.ItemClick += barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            // 
            // barButtonItem_DefineInOtherAnbar
            // 
            barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            barButtonItem_DefineInOtherAnbar.Id = 17;
            barButtonItem_DefineInOtherAnbar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image");
            barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            barButtonItem_DefineInOtherAnbar.ItemClick += barButtonItem_DefineInOtherAnbar_ItemClick;
            // 
            // barButtonItem_Calculator
            // 
            barButtonItem_Calculator.Caption = "ماشین حساب";
            barButtonItem_Calculator.Id = 19;
            barButtonItem_Calculator.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Calculator.ImageOptions.Image");
            barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control));
            barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            barButtonItem_Calculator.ItemClick += barButtonItem_Calculator_ItemClick;
            // 
            // barButtonItem_Kardex
            // 
            barButtonItem_Kardex.Caption = "کاردکس کالا ";
            barButtonItem_Kardex.Id = 21;
            barButtonItem_Kardex.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Kardex.ImageOptions.Image");
            barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control));
            barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            barButtonItem_Kardex.ItemClick += barButtonItem_Kardex_ItemClick;
            // 
            // barButtonItem_GetProductCodeFromTextFile
            // 
            barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            barButtonItem_GetProductCodeFromTextFile.Id = 23;
            barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image");
            barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control));
            barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            barButtonItem_GetProductCodeFromTextFile.ItemClick += barButtonItem_GetProductCodeFromTextFile_ItemClick;
            // 
            // barButtonItem_GetProductListFromExcellFile
            // 
            barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            barButtonItem_GetProductListFromExcellFile.Id = 24;
            barButtonItem_GetProductListFromExcellFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetProductListFromExcellFile.ImageOptions.Image");
            barButtonItem_GetProductListFromExcellFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            barButtonItem_GetProductListFromExcellFile.Name = "barButtonItem_GetProductListFromExcellFile";
            barButtonItem_GetProductListFromExcellFile.ItemClick += barButtonItem_GetProductListFromExcellFile_ItemClick;
            // 
            // barSubItem_ReplaceRow
            // 
            barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            barSubItem_ReplaceRow.Id = 25;
            barSubItem_ReplaceRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image");
            barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoFirstRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoLastRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoCustomRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoveUp), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoveDown) });
            barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            // 
            // barButtonItem_GotoFirstRow
            // 
            barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            barButtonItem_GotoFirstRow.Id = 26;
            barButtonItem_GotoFirstRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image");
            barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            barButtonItem_GotoFirstRow.ItemClick += barButtonItem_GotoFirstRow_ItemClick;
            // 
            // barButtonItem_GotoLastRow
            // 
            barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            barButtonItem_GotoLastRow.Id = 27;
            barButtonItem_GotoLastRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image");
            barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            barButtonItem_GotoLastRow.ItemClick += barButtonItem_GotoLastRow_ItemClick;
            // 
            // barButtonItem_GotoCustomRow
            // 
            barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            barButtonItem_GotoCustomRow.Id = 28;
            barButtonItem_GotoCustomRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image");
            barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            barButtonItem_GotoCustomRow.ItemClick += barButtonItem_GotoCustomRow_ItemClick;
            // 
            // barButtonItem_MoveUp
            // 
            barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            barButtonItem_MoveUp.Id = 52;
            barButtonItem_MoveUp.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image");
            barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            barButtonItem_MoveUp.ItemClick += barButtonItem_MoveUp_ItemClick;
            // 
            // barButtonItem_MoveDown
            // 
            barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            barButtonItem_MoveDown.Id = 53;
            barButtonItem_MoveDown.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image");
            barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            barButtonItem_MoveDown.ItemClick += barButtonItem_MoveDown_ItemClick;
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            barSubItem3.Id = 29;
            barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem21), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem22), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem23), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem24), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem25) });
            barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem21
            // 
            barButtonItem21.Caption = "barButtonItem21";
            barButtonItem21.Id = 30;
            barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem22
            // 
            barButtonItem22.Caption = "barButtonItem22";
            barButtonItem22.Id = 31;
            barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            barButtonItem23.Caption = "barButtonItem23";
            barButtonItem23.Id = 32;
            barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            barButtonItem24.Caption = "barButtonItem24";
            barButtonItem24.Id = 33;
            barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem25
            // 
            barButtonItem25.Caption = "barButtonItem25";
            barButtonItem25.Id = 34;
            barButtonItem25.Name = "barButtonItem25";
            // 
            // barSubItem_ColumnValueChange
            // 
            barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            barSubItem_ColumnValueChange.Id = 35;
            barSubItem_ColumnValueChange.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_ColumnValueChange.ImageOptions.Image");
            barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_FewColChange), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PriceValueChange), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_TakhfifPercentChange), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_TakhfifValueChange), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeDarsadasiFewCol) });
            barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            // 
            // barButtonItem_FewColChange
            // 
            barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            barButtonItem_FewColChange.Id = 36;
            barButtonItem_FewColChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            barButtonItem_FewColChange.ItemClick += barButtonItem_FewColChange_ItemClick;
            // 
            // barButtonItem_PriceValueChange
            // 
            barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            barButtonItem_PriceValueChange.Id = 37;
            barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            barButtonItem_PriceValueChange.ItemClick += barButtonItem_PriceValueChange_ItemClick;
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            barButtonItem_TakhfifPercentChange.Id = 38;
            barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            barButtonItem_TakhfifPercentChange.ItemClick += barButtonItem_TakhfifPercentChange_ItemClick;
            // 
            // barButtonItem_TakhfifValueChange
            // 
            barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            barButtonItem_TakhfifValueChange.Id = 39;
            barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            barButtonItem_TakhfifValueChange.ItemClick += barButtonItem_TakhfifValueChange_ItemClick;
            // 
            // barButtonItem_ChangeDarsadasiFewCol
            // 
            barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            barButtonItem_ChangeDarsadasiFewCol.ItemClick += barButtonItem_ChangeDarsadasiFewCol_ItemClick;
            // 
            // barButtonItem_PrintBarcodeListi
            // 
            barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            barButtonItem_PrintBarcodeListi.Id = 42;
            barButtonItem_PrintBarcodeListi.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image");
            barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            barButtonItem_PrintBarcodeListi.ItemClick += barButtonItem_PrintBarcodeListi_ItemClick;
            // 
            // barButtonItem_GetInvoiceItemFromProductOrder
            // 
            barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            barButtonItem_GetInvoiceItemFromProductOrder.Id = 43;
            barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image");
            barButtonItem_GetInvoiceItemFromProductOrder.Name = "barButtonItem_GetInvoiceItemFromProductOrder";
            barButtonItem_GetInvoiceItemFromProductOrder.ItemClick += barButtonItem_GetInvoiceItemFromProductOrder_ItemClick;
            // 
            // barButtonItem_GardeshMazadKasriItem
            // 
            barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            barButtonItem_GardeshMazadKasriItem.Id = 44;
            barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image");
            barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            // 
            // barButtonItem_GetProductCodeFromInvoiceTextFile
            // 
            barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "فراخوانی اقلام از فایل متنی";
            barButtonItem_GetProductCodeFromInvoiceTextFile.Id = 45;
            barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image");
            barButtonItem_GetProductCodeFromInvoiceTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            barButtonItem_GetProductCodeFromInvoiceTextFile.Name = "barButtonItem_GetProductCodeFromInvoiceTextFile";
            barButtonItem_GetProductCodeFromInvoiceTextFile.ItemClick += barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick;
            // 
            // barButtonItem_Sabegheh
            // 
            barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            barButtonItem_Sabegheh.Id = 47;
            barButtonItem_Sabegheh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image");
            barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            barButtonItem_Sabegheh.ItemClick += barButtonItem_Sabegheh_ItemClick;
            // 
            // barButtonItem_DecreaseFewInvoiceItem
            // 
            barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            barButtonItem_DecreaseFewInvoiceItem.Id = 48;
            barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            // 
            // barButtonItem_LoadFromSefareshChap
            // 
            barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            barButtonItem_LoadFromSefareshChap.Id = 49;
            barButtonItem_LoadFromSefareshChap.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_LoadFromSefareshChap.ImageOptions.Image");
            barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            // 
            // barButtonItem_MoienOfCustomer
            // 
            barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            barButtonItem_MoienOfCustomer.Id = 50;
            barButtonItem_MoienOfCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image");
            barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            barButtonItem_MoienOfCustomer.ItemClick += barButtonItem_MoienOfCustomer_ItemClick;
            // 
            // barButtonItem_DelRowComment
            // 
            barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            barButtonItem_DelRowComment.Id = 51;
            barButtonItem_DelRowComment.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image");
            barButtonItem_DelRowComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control));
            barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            barButtonItem_DelRowComment.ItemClick += barButtonItem_DelRowComment_ItemClick;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 54;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barSubItem_EstelamPrice), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelOneRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelAllRow), new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ReplaceRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoienOfCustomer), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SoftwareSetting), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcode), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeSpecificationOfProduct), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DefineInOtherAnbar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Calculator), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Kardex), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelRowComment), new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ColumnValueChange), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GetProductCodeFromTextFile), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GetProductListFromExcellFile), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcodeListi), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GetProductCodeFromInvoiceTextFile), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Sabegheh) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // imageList_Menu
            // 
            imageList_Menu.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList_Menu.ImageSize = new System.Drawing.Size(125, 125);
            imageList_Menu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolTipController_MenuButtons
            // 
            toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // 
            // checkEdit_PrintInvoice
            // 
            checkEdit_PrintInvoice.Location = new System.Drawing.Point(336, 21);
            checkEdit_PrintInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            checkEdit_PrintInvoice.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_PrintInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            checkEdit_PrintInvoice.Properties.Appearance.Options.UseFont = true;
            checkEdit_PrintInvoice.Properties.AutoWidth = true;
            checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            checkEdit_PrintInvoice.Size = new System.Drawing.Size(120, 19);
            checkEdit_PrintInvoice.TabIndex = 51;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            gridControl1.Location = new System.Drawing.Point(0, 143);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1006, 364);
            gridControl1.TabIndex = 14;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.FocusedCell.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.GroupButton.Options.UseFont = true;
            gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.GroupFooter.Options.UseFont = true;
            gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.GroupRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.DetailHeight = 284;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsNavigation.AutoFocusNewRow = true;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            gridView1.RowHeight = 32;
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.CustomDrawFooterCell += gridView1_CustomDrawFooterCell;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            gridView1.ShownEditor += gridView1_ShownEditor;
            gridView1.FocusedColumnChanged += gridView1_FocusedColumnChanged;
            gridView1.ValidateRow += gridView1_ValidateRow;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            // 
            // stiReport_InvoiceA
            // 
            stiReport_InvoiceA.CookieContainer = null;
            stiReport_InvoiceA.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            stiReport_InvoiceA.Key = "2020effddd1a48ef971e07a24abf670c";
            stiReport_InvoiceA.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            stiReport_InvoiceA.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
            stiReport_InvoiceA.ReportAlias = "Report";
            stiReport_InvoiceA.ReportDataSources.Add(stiReportDataSource2);
            stiReport_InvoiceA.ReportGuid = "9ebffbd9524847809aec5dc1991c0851";
            stiReport_InvoiceA.ReportName = "Report";
            stiReport_InvoiceA.ReportSource = resources.GetString("stiReport_InvoiceA.ReportSource");
            stiReport_InvoiceA.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            stiReport_InvoiceA.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            stiReport_InvoiceA.StoreImagesInResources = true;
            stiReport_InvoiceA.UseProgressInThread = false;
            // 
            // invoiceA_DataSet1
            // 
            invoiceA_DataSet1.DataSetName = "جداول فاکتور امانی پرداختی";
            invoiceA_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            stiReportDataSource2.Item = invoiceA_DataSet1;
            stiReportDataSource2.Name = "جداول فاکتور امانی پرداختی";
            // 
            // popupContainerControl_ProductCode
            // 
            popupContainerControl_ProductCode.Controls.Add(gridControl_PopupContainerEdit_ProductCode);
            popupContainerControl_ProductCode.Controls.Add(panelControl2);
            popupContainerControl_ProductCode.Controls.Add(panelControl1);
            popupContainerControl_ProductCode.Location = new System.Drawing.Point(258, 189);
            popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            popupContainerControl_ProductCode.Size = new System.Drawing.Size(511, 268);
            popupContainerControl_ProductCode.TabIndex = 40;
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            gridControl_PopupContainerEdit_ProductCode.Location = new System.Drawing.Point(0, 52);
            gridControl_PopupContainerEdit_ProductCode.MainView = gridView_PopupContainerEdit_ProductCode;
            gridControl_PopupContainerEdit_ProductCode.MenuManager = barManager1;
            gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            gridControl_PopupContainerEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridControl_PopupContainerEdit_ProductCode.Size = new System.Drawing.Size(511, 166);
            gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_PopupContainerEdit_ProductCode });
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.GridControl = gridControl_PopupContainerEdit_ProductCode;
            gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            gridView_PopupContainerEdit_ProductCode.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator;
            gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            gridView_PopupContainerEdit_ProductCode.KeyDown += gridView_PopupContainerEdit_ProductCode_KeyDown;
            gridView_PopupContainerEdit_ProductCode.DoubleClick += gridView_PopupContainerEdit_ProductCode_DoubleClick;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(textEdit_ProductCodeInpopupContainerControlProductCode);
            panelControl2.Controls.Add(labelControl_ProductCodeInpopupContainerControlProductCode);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(511, 52);
            panelControl2.TabIndex = 15;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(145, 17);
            textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            textEdit_ProductCodeInpopupContainerControlProductCode.Wellenia_ActivePlusMultiKeys = false;
            textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(209, 20);
            textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(373, 20);
            labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(88, 13);
            labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(simpleButton_PopupContainerEdit_ProductCode_Taeed);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 218);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(511, 50);
            panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image");
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 7);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(145, 39);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            // 
            // splitContainerControl_ProductMenu
            // 
            splitContainerControl_ProductMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl_ProductMenu.Horizontal = false;
            splitContainerControl_ProductMenu.Location = new System.Drawing.Point(0, 0);
            splitContainerControl_ProductMenu.Name = "splitContainerControl_ProductMenu";
            splitContainerControl_ProductMenu.Panel1.Controls.Add(xtraTabControl_Category);
            splitContainerControl_ProductMenu.Panel1.Text = "Panel1";
            splitContainerControl_ProductMenu.Panel2.Controls.Add(xtraTabControl_Sarbarg);
            splitContainerControl_ProductMenu.Panel2.Text = "Panel2";
            splitContainerControl_ProductMenu.Size = new System.Drawing.Size(278, 577);
            splitContainerControl_ProductMenu.SplitterPosition = 81;
            splitContainerControl_ProductMenu.TabIndex = 5;
            splitContainerControl_ProductMenu.SplitterPositionChanged += splitContainerControl_ProductMenu_SplitterPositionChanged;
            // 
            // xtraTabControl_Category
            // 
            xtraTabControl_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xtraTabControl_Category.Appearance.Options.UseFont = true;
            xtraTabControl_Category.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xtraTabControl_Category.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl_Category.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl_Category.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            xtraTabControl_Category.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xtraTabControl_Category.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl_Category.Location = new System.Drawing.Point(0, 0);
            xtraTabControl_Category.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl_Category.Name = "xtraTabControl_Category";
            xtraTabControl_Category.Size = new System.Drawing.Size(278, 81);
            xtraTabControl_Category.TabIndex = 2;
            xtraTabControl_Category.SelectedPageChanged += xtraTabControl_Category_SelectedPageChanged;
            // 
            // xtraTabControl_Sarbarg
            // 
            xtraTabControl_Sarbarg.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl_Sarbarg.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl_Sarbarg.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl_Sarbarg.Images = imageList_Menu;
            xtraTabControl_Sarbarg.Location = new System.Drawing.Point(0, 0);
            xtraTabControl_Sarbarg.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabControl_Sarbarg.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            xtraTabControl_Sarbarg.Size = new System.Drawing.Size(278, 491);
            xtraTabControl_Sarbarg.TabIndex = 3;
            // 
            // InvoiceAForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1026, 647);
            Controls.Add(popupContainerControl_ProductCode);
            Controls.Add(gridControl1);
            Controls.Add(panelControl_BottomInvoice);
            Controls.Add(dockPanel_TopInvoice);
            Controls.Add(hideContainerRight);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "InvoiceAForm";
            Text = "InvoiceAForm";
            FormClosing += InvoiceAForm_FormClosing;
            FormClosed += InvoiceAForm_FormClosed;
            Load += InvoiceAForm_Load;
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(hideContainerRight, 0);
            Controls.SetChildIndex(dockPanel_TopInvoice, 0);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(panelControl_BottomInvoice, 0);
            Controls.SetChildIndex(gridControl1, 0);
            Controls.SetChildIndex(popupContainerControl_ProductCode, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dockManager1).EndInit();
            hideContainerRight.ResumeLayout(false);
            dockPanel_ProductMenu.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            dockPanel_TopInvoice.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_InvoiceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_User.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit_InvoiceDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit_InvoiceDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_CustomerMandeh.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_OfficeTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_OfficeMobile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Address.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_CustomerCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_Customer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl_BottomInvoice).EndInit();
            panelControl_BottomInvoice.ResumeLayout(false);
            panelControl_BottomInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_InvoiceDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_PrintInvoice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)invoiceA_DataSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl_ProductCode).EndInit();
            popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_PopupContainerEdit_ProductCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_PopupContainerEdit_ProductCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_ProductCodeInpopupContainerControlProductCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl_ProductMenu).EndInit();
            splitContainerControl_ProductMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl_Category).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl_Sarbarg).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
