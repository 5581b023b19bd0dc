using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AmariReportForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Builds six report tabs whose Tag values run 0 to 5 in page order; both year spinners
        /// start at their 1389 minimum, and the range date editors reject null input.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmariReportForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.xtraTabControl_Amar = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Invoices = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_Invoices = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Invoices = new DevExpress.XtraGrid.GridControl();
            this.gridView_Invoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_FilterAyyamInvoices = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_Invoices_Selection = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_Invoices_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Invoices_DateRange = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Invoices_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Invoices_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Invoices_DateRange = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage_Customers = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_Customers = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Customers = new DevExpress.XtraGrid.GridControl();
            this.gridView_Customers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_FilterAyyamCustomers = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Customers_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup_CustomerType = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage_AyyamF = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_AyyamF = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_AyyamF = new DevExpress.XtraGrid.GridControl();
            this.gridView_AyyamF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_FilterAyyamF = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_KamForoshtarinMah = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KamForoshtarinMah = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PorForoshtarinMah = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PorForoshtarinMah = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_YearAmarF = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_YearAmarF = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_AyyamF_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage_AyyamK = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_AyyamK = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_AyyamK = new DevExpress.XtraGrid.GridControl();
            this.gridView_AyyamK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_FilterAyyamK = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_KamKharidtarinMah = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KamKharidtarinMah = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PorKharidtarinMah = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PorKharidtarinMah = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_YearAmarK = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_YearAmarK = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_AyyamK_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage_Product = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_Product = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Product = new DevExpress.XtraGrid.GridControl();
            this.gridView_Product = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_FilterProduct = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_ProductSelection = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_Product_DateRange = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Product_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Product_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Product_DateRange = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_ByOneCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_ProductSortingType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_ProductSortingType = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_Product_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage_Vaseteh = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_Vaseteh = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Vaseteh = new DevExpress.XtraGrid.GridControl();
            this.gridView_Vaseteh = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_FilterAyyamVaseteh = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Vaseteh_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Vaseteh_DateRange = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Vaseteh_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Vaseteh_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Vaseteh_DateRange = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup_Vaseteh_Selection = new DevExpress.XtraEditors.RadioGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem_RestoreDefault = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Amar)).BeginInit();
            this.xtraTabControl_Amar.SuspendLayout();
            this.xtraTabPage_Invoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoices)).BeginInit();
            this.groupControl_Invoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Invoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Invoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamInvoices)).BeginInit();
            this.groupControl_FilterAyyamInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Invoices_Selection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoices_DateRange)).BeginInit();
            this.groupControl_Invoices_DateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Invoices_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Invoices_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Invoices_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Invoices_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Invoices_DateRange.Properties)).BeginInit();
            this.xtraTabPage_Customers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Customers)).BeginInit();
            this.groupControl_Customers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Customers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Customers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamCustomers)).BeginInit();
            this.groupControl_FilterAyyamCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CustomerType.Properties)).BeginInit();
            this.xtraTabPage_AyyamF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AyyamF)).BeginInit();
            this.groupControl_AyyamF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_AyyamF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AyyamF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamF)).BeginInit();
            this.groupControl_FilterAyyamF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KamForoshtarinMah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PorForoshtarinMah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_YearAmarF.Properties)).BeginInit();
            this.xtraTabPage_AyyamK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AyyamK)).BeginInit();
            this.groupControl_AyyamK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_AyyamK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AyyamK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamK)).BeginInit();
            this.groupControl_FilterAyyamK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KamKharidtarinMah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PorKharidtarinMah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_YearAmarK.Properties)).BeginInit();
            this.xtraTabPage_Product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Product)).BeginInit();
            this.groupControl_Product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterProduct)).BeginInit();
            this.groupControl_FilterProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Product_DateRange)).BeginInit();
            this.groupControl_Product_DateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Product_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Product_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Product_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Product_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Product_DateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ByOneCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductSortingType)).BeginInit();
            this.groupControl_ProductSortingType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductSortingType.Properties)).BeginInit();
            this.xtraTabPage_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh)).BeginInit();
            this.groupControl_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Vaseteh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Vaseteh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamVaseteh)).BeginInit();
            this.groupControl_FilterAyyamVaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh_DateRange)).BeginInit();
            this.groupControl_Vaseteh_DateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Vaseteh_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Vaseteh_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Vaseteh_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Vaseteh_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Vaseteh_DateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Vaseteh_Selection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl_Amar
            // 
            this.xtraTabControl_Amar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Amar.Appearance.Options.UseFont = true;
            this.xtraTabControl_Amar.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Amar.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Amar.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Amar.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Amar.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Amar.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Amar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Amar.Location = new System.Drawing.Point(0, 40);
            this.xtraTabControl_Amar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl_Amar.Name = "xtraTabControl_Amar";
            this.xtraTabControl_Amar.SelectedTabPage = this.xtraTabPage_Invoices;
            this.xtraTabControl_Amar.Size = new System.Drawing.Size(1062, 552);
            this.xtraTabControl_Amar.TabIndex = 1;
            this.xtraTabControl_Amar.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Invoices,
            this.xtraTabPage_Customers,
            this.xtraTabPage_AyyamF,
            this.xtraTabPage_AyyamK,
            this.xtraTabPage_Product,
            this.xtraTabPage_Vaseteh});
            this.xtraTabControl_Amar.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage_Invoices
            // 
            this.xtraTabPage_Invoices.Controls.Add(this.groupControl_Invoices);
            this.xtraTabPage_Invoices.Controls.Add(this.groupControl_FilterAyyamInvoices);
            this.xtraTabPage_Invoices.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_Invoices.Name = "xtraTabPage_Invoices";
            this.xtraTabPage_Invoices.Size = new System.Drawing.Size(1056, 524);
            this.xtraTabPage_Invoices.Tag = "0";
            this.xtraTabPage_Invoices.Text = "اطلاعات فاکتورها";
            // 
            // groupControl_Invoices
            // 
            this.groupControl_Invoices.Controls.Add(this.gridControl_Invoices);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.groupControl_Invoices.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1)});
            this.groupControl_Invoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Invoices.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Invoices.Name = "groupControl_Invoices";
            this.groupControl_Invoices.Size = new System.Drawing.Size(764, 524);
            this.groupControl_Invoices.TabIndex = 195;
            this.groupControl_Invoices.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Invoices_CustomButtonClick);
            // 
            // gridControl_Invoices
            // 
            this.gridControl_Invoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Invoices.Location = new System.Drawing.Point(2, 45);
            this.gridControl_Invoices.MainView = this.gridView_Invoices;
            this.gridControl_Invoices.Name = "gridControl_Invoices";
            this.gridControl_Invoices.Size = new System.Drawing.Size(760, 477);
            this.gridControl_Invoices.TabIndex = 0;
            this.gridControl_Invoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Invoices});
            // 
            // gridView_Invoices
            // 
            this.gridView_Invoices.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Invoices.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Invoices.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Invoices.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Invoices.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Invoices.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Invoices.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Invoices.Appearance.Row.Options.UseFont = true;
            this.gridView_Invoices.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Invoices.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Invoices.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Invoices.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Invoices.DetailHeight = 284;
            this.gridView_Invoices.GridControl = this.gridControl_Invoices;
            this.gridView_Invoices.Name = "gridView_Invoices";
            this.gridView_Invoices.OptionsBehavior.Editable = false;
            this.gridView_Invoices.OptionsBehavior.ReadOnly = true;
            this.gridView_Invoices.OptionsCustomization.AllowSort = false;
            this.gridView_Invoices.OptionsLayout.StoreAllOptions = true;
            this.gridView_Invoices.OptionsLayout.StoreAppearance = true;
            this.gridView_Invoices.OptionsLayout.StoreFormatRules = true;
            this.gridView_Invoices.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Invoices.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_Invoices.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_Invoices.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_Invoices.OptionsView.RowAutoHeight = true;
            this.gridView_Invoices.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_Invoices.OptionsView.ShowFooter = true;
            this.gridView_Invoices.OptionsView.ShowGroupedColumns = true;
            this.gridView_Invoices.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Invoices.OptionsView.ShowGroupPanel = false;
            this.gridView_Invoices.OptionsView.ShowViewCaption = true;
            this.gridView_Invoices.RowHeight = 24;
            this.gridView_Invoices.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Invoices_CustomDrawRowIndicator);
            this.gridView_Invoices.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_Invoices_CustomDrawFooterCell);
            this.gridView_Invoices.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Invoices_CustomColumnDisplayText);
            // 
            // groupControl_FilterAyyamInvoices
            // 
            this.groupControl_FilterAyyamInvoices.AllowTouchScroll = true;
            this.groupControl_FilterAyyamInvoices.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamInvoices.Appearance.Options.UseFont = true;
            this.groupControl_FilterAyyamInvoices.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamInvoices.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FilterAyyamInvoices.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FilterAyyamInvoices.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FilterAyyamInvoices.Controls.Add(this.radioGroup_Invoices_Selection);
            this.groupControl_FilterAyyamInvoices.Controls.Add(this.simpleButton_Invoices_RefreshList);
            this.groupControl_FilterAyyamInvoices.Controls.Add(this.groupControl_Invoices_DateRange);
            this.groupControl_FilterAyyamInvoices.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl_FilterAyyamInvoices.Location = new System.Drawing.Point(764, 0);
            this.groupControl_FilterAyyamInvoices.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FilterAyyamInvoices.Name = "groupControl_FilterAyyamInvoices";
            this.groupControl_FilterAyyamInvoices.Size = new System.Drawing.Size(292, 524);
            this.groupControl_FilterAyyamInvoices.TabIndex = 194;
            this.groupControl_FilterAyyamInvoices.Text = "فیلترگزاری";
            // 
            // radioGroup_Invoices_Selection
            // 
            this.radioGroup_Invoices_Selection.Location = new System.Drawing.Point(9, 21);
            this.radioGroup_Invoices_Selection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Invoices_Selection.Name = "radioGroup_Invoices_Selection";
            this.radioGroup_Invoices_Selection.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Invoices_Selection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Invoices_Selection.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Invoices_Selection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بالاترین فروش را به آنها داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پایینترین فروش را به آنها داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بالاترین خرید را از آنها داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پایینترین خرید را از آنها داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بالاترین برگشت از فروش را از آنها داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پایینترین برگشت از فروش را از آنها داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بالاترین برگشت از خرید را به آنها داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پایینترین برگشت از خرید را به آنها داشته ایم")});
            this.radioGroup_Invoices_Selection.Size = new System.Drawing.Size(273, 215);
            this.radioGroup_Invoices_Selection.TabIndex = 196;
            // 
            // simpleButton_Invoices_RefreshList
            // 
            this.simpleButton_Invoices_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Invoices_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_Invoices_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Invoices_RefreshList.ImageOptions.Image")));
            this.simpleButton_Invoices_RefreshList.Location = new System.Drawing.Point(13, 323);
            this.simpleButton_Invoices_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Invoices_RefreshList.Name = "simpleButton_Invoices_RefreshList";
            this.simpleButton_Invoices_RefreshList.Size = new System.Drawing.Size(270, 38);
            this.simpleButton_Invoices_RefreshList.TabIndex = 195;
            this.simpleButton_Invoices_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_Invoices_RefreshList.Click += new System.EventHandler(this.simpleButton_Invoices_RefreshList_Click);
            // 
            // groupControl_Invoices_DateRange
            // 
            this.groupControl_Invoices_DateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Invoices_DateRange.Appearance.Options.UseFont = true;
            this.groupControl_Invoices_DateRange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Invoices_DateRange.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Invoices_DateRange.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Invoices_DateRange.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl_Invoices_DateRange.Controls.Add(this.dateEdit_Invoices_Mabayn1);
            this.groupControl_Invoices_DateRange.Controls.Add(this.dateEdit_Invoices_Mabayn2);
            this.groupControl_Invoices_DateRange.Controls.Add(this.radioGroup_Invoices_DateRange);
            this.groupControl_Invoices_DateRange.Location = new System.Drawing.Point(9, 241);
            this.groupControl_Invoices_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Invoices_DateRange.Name = "groupControl_Invoices_DateRange";
            this.groupControl_Invoices_DateRange.Size = new System.Drawing.Size(273, 76);
            this.groupControl_Invoices_DateRange.TabIndex = 194;
            this.groupControl_Invoices_DateRange.Text = "محدوده تاریخ";
            // 
            // dateEdit_Invoices_Mabayn1
            // 
            this.dateEdit_Invoices_Mabayn1.EditValue = null;
            this.dateEdit_Invoices_Mabayn1.Location = new System.Drawing.Point(15, 25);
            this.dateEdit_Invoices_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Invoices_Mabayn1.Name = "dateEdit_Invoices_Mabayn1";
            this.dateEdit_Invoices_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Invoices_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Invoices_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Invoices_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Invoices_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Invoices_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Invoices_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Invoices_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Invoices_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Invoices_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Invoices_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Invoices_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Invoices_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Invoices_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Invoices_Mabayn1.TabIndex = 34;
            // 
            // dateEdit_Invoices_Mabayn2
            // 
            this.dateEdit_Invoices_Mabayn2.EditValue = null;
            this.dateEdit_Invoices_Mabayn2.Location = new System.Drawing.Point(15, 48);
            this.dateEdit_Invoices_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Invoices_Mabayn2.Name = "dateEdit_Invoices_Mabayn2";
            this.dateEdit_Invoices_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Invoices_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Invoices_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Invoices_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Invoices_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Invoices_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Invoices_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Invoices_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Invoices_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Invoices_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Invoices_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Invoices_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Invoices_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Invoices_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Invoices_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Invoices_DateRange
            // 
            this.radioGroup_Invoices_DateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Invoices_DateRange.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Invoices_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Invoices_DateRange.Name = "radioGroup_Invoices_DateRange";
            this.radioGroup_Invoices_DateRange.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Invoices_DateRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Invoices_DateRange.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Invoices_DateRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت کلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین تاریخهای")});
            this.radioGroup_Invoices_DateRange.Size = new System.Drawing.Size(269, 54);
            this.radioGroup_Invoices_DateRange.TabIndex = 37;
            this.radioGroup_Invoices_DateRange.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Invoices_DateRange_SelectedIndexChanged);
            // 
            // xtraTabPage_Customers
            // 
            this.xtraTabPage_Customers.Controls.Add(this.groupControl_Customers);
            this.xtraTabPage_Customers.Controls.Add(this.groupControl_FilterAyyamCustomers);
            this.xtraTabPage_Customers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_Customers.Name = "xtraTabPage_Customers";
            this.xtraTabPage_Customers.Size = new System.Drawing.Size(1056, 524);
            this.xtraTabPage_Customers.Tag = "1";
            this.xtraTabPage_Customers.Text = "طرف حسابها";
            // 
            // groupControl_Customers
            // 
            this.groupControl_Customers.Controls.Add(this.gridControl_Customers);
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.groupControl_Customers.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_Customers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Customers.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Customers.Name = "groupControl_Customers";
            this.groupControl_Customers.Size = new System.Drawing.Size(767, 524);
            this.groupControl_Customers.TabIndex = 197;
            this.groupControl_Customers.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Customers_CustomButtonClick);
            // 
            // gridControl_Customers
            // 
            this.gridControl_Customers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Customers.Location = new System.Drawing.Point(2, 45);
            this.gridControl_Customers.MainView = this.gridView_Customers;
            this.gridControl_Customers.Name = "gridControl_Customers";
            this.gridControl_Customers.Size = new System.Drawing.Size(763, 477);
            this.gridControl_Customers.TabIndex = 0;
            this.gridControl_Customers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Customers});
            // 
            // gridView_Customers
            // 
            this.gridView_Customers.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Customers.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Customers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Customers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Customers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Customers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Customers.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Customers.Appearance.Row.Options.UseFont = true;
            this.gridView_Customers.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Customers.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Customers.DetailHeight = 284;
            this.gridView_Customers.GridControl = this.gridControl_Customers;
            this.gridView_Customers.Name = "gridView_Customers";
            this.gridView_Customers.OptionsBehavior.Editable = false;
            this.gridView_Customers.OptionsBehavior.ReadOnly = true;
            this.gridView_Customers.OptionsCustomization.AllowSort = false;
            this.gridView_Customers.OptionsLayout.StoreAllOptions = true;
            this.gridView_Customers.OptionsLayout.StoreAppearance = true;
            this.gridView_Customers.OptionsLayout.StoreFormatRules = true;
            this.gridView_Customers.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Customers.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_Customers.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_Customers.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_Customers.OptionsView.RowAutoHeight = true;
            this.gridView_Customers.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_Customers.OptionsView.ShowFooter = true;
            this.gridView_Customers.OptionsView.ShowGroupedColumns = true;
            this.gridView_Customers.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Customers.OptionsView.ShowGroupPanel = false;
            this.gridView_Customers.OptionsView.ShowViewCaption = true;
            this.gridView_Customers.RowHeight = 24;
            this.gridView_Customers.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Customers_CustomDrawRowIndicator);
            this.gridView_Customers.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_Customers_CustomDrawFooterCell);
            this.gridView_Customers.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Customers_CustomColumnDisplayText);
            // 
            // groupControl_FilterAyyamCustomers
            // 
            this.groupControl_FilterAyyamCustomers.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamCustomers.Appearance.Options.UseFont = true;
            this.groupControl_FilterAyyamCustomers.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamCustomers.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FilterAyyamCustomers.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FilterAyyamCustomers.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FilterAyyamCustomers.Controls.Add(this.simpleButton_Customers_RefreshList);
            this.groupControl_FilterAyyamCustomers.Controls.Add(this.radioGroup_CustomerType);
            this.groupControl_FilterAyyamCustomers.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl_FilterAyyamCustomers.Location = new System.Drawing.Point(767, 0);
            this.groupControl_FilterAyyamCustomers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FilterAyyamCustomers.Name = "groupControl_FilterAyyamCustomers";
            this.groupControl_FilterAyyamCustomers.Size = new System.Drawing.Size(289, 524);
            this.groupControl_FilterAyyamCustomers.TabIndex = 196;
            this.groupControl_FilterAyyamCustomers.Text = "فیلترگزاری";
            // 
            // simpleButton_Customers_RefreshList
            // 
            this.simpleButton_Customers_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customers_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_Customers_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Customers_RefreshList.ImageOptions.Image")));
            this.simpleButton_Customers_RefreshList.Location = new System.Drawing.Point(9, 92);
            this.simpleButton_Customers_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customers_RefreshList.Name = "simpleButton_Customers_RefreshList";
            this.simpleButton_Customers_RefreshList.Size = new System.Drawing.Size(270, 38);
            this.simpleButton_Customers_RefreshList.TabIndex = 195;
            this.simpleButton_Customers_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_Customers_RefreshList.Click += new System.EventHandler(this.simpleButton_Customers_RefreshList_Click);
            // 
            // radioGroup_CustomerType
            // 
            this.radioGroup_CustomerType.Location = new System.Drawing.Point(5, 21);
            this.radioGroup_CustomerType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_CustomerType.Name = "radioGroup_CustomerType";
            this.radioGroup_CustomerType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_CustomerType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_CustomerType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_CustomerType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بدهکارترین افراد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بستانکارترین افراد")});
            this.radioGroup_CustomerType.Size = new System.Drawing.Size(273, 66);
            this.radioGroup_CustomerType.TabIndex = 38;
            // 
            // xtraTabPage_AyyamF
            // 
            this.xtraTabPage_AyyamF.Controls.Add(this.groupControl_AyyamF);
            this.xtraTabPage_AyyamF.Controls.Add(this.groupControl_FilterAyyamF);
            this.xtraTabPage_AyyamF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_AyyamF.Name = "xtraTabPage_AyyamF";
            this.xtraTabPage_AyyamF.Size = new System.Drawing.Size(1056, 524);
            this.xtraTabPage_AyyamF.Tag = "2";
            this.xtraTabPage_AyyamF.Text = "فروش ایام";
            // 
            // groupControl_AyyamF
            // 
            this.groupControl_AyyamF.Controls.Add(this.gridControl_AyyamF);
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.groupControl_AyyamF.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_AyyamF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_AyyamF.Location = new System.Drawing.Point(0, 0);
            this.groupControl_AyyamF.Name = "groupControl_AyyamF";
            this.groupControl_AyyamF.Size = new System.Drawing.Size(767, 524);
            this.groupControl_AyyamF.TabIndex = 199;
            this.groupControl_AyyamF.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_AyyamF_CustomButtonClick);
            // 
            // gridControl_AyyamF
            // 
            this.gridControl_AyyamF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_AyyamF.Location = new System.Drawing.Point(2, 45);
            this.gridControl_AyyamF.MainView = this.gridView_AyyamF;
            this.gridControl_AyyamF.Name = "gridControl_AyyamF";
            this.gridControl_AyyamF.Size = new System.Drawing.Size(763, 477);
            this.gridControl_AyyamF.TabIndex = 0;
            this.gridControl_AyyamF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_AyyamF});
            // 
            // gridView_AyyamF
            // 
            this.gridView_AyyamF.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_AyyamF.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_AyyamF.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_AyyamF.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_AyyamF.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_AyyamF.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_AyyamF.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_AyyamF.Appearance.Row.Options.UseFont = true;
            this.gridView_AyyamF.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_AyyamF.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_AyyamF.DetailHeight = 284;
            this.gridView_AyyamF.GridControl = this.gridControl_AyyamF;
            this.gridView_AyyamF.Name = "gridView_AyyamF";
            this.gridView_AyyamF.OptionsBehavior.Editable = false;
            this.gridView_AyyamF.OptionsBehavior.ReadOnly = true;
            this.gridView_AyyamF.OptionsCustomization.AllowSort = false;
            this.gridView_AyyamF.OptionsLayout.StoreAllOptions = true;
            this.gridView_AyyamF.OptionsLayout.StoreAppearance = true;
            this.gridView_AyyamF.OptionsLayout.StoreFormatRules = true;
            this.gridView_AyyamF.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_AyyamF.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_AyyamF.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_AyyamF.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_AyyamF.OptionsView.RowAutoHeight = true;
            this.gridView_AyyamF.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_AyyamF.OptionsView.ShowFooter = true;
            this.gridView_AyyamF.OptionsView.ShowGroupedColumns = true;
            this.gridView_AyyamF.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_AyyamF.OptionsView.ShowGroupPanel = false;
            this.gridView_AyyamF.OptionsView.ShowViewCaption = true;
            this.gridView_AyyamF.RowHeight = 24;
            this.gridView_AyyamF.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_AyyamF_CustomDrawRowIndicator);
            this.gridView_AyyamF.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_AyyamF_CustomDrawFooterCell);
            this.gridView_AyyamF.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_AyyamF_CustomColumnDisplayText);
            // 
            // groupControl_FilterAyyamF
            // 
            this.groupControl_FilterAyyamF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamF.Appearance.Options.UseFont = true;
            this.groupControl_FilterAyyamF.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamF.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FilterAyyamF.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FilterAyyamF.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FilterAyyamF.Controls.Add(this.textEdit_KamForoshtarinMah);
            this.groupControl_FilterAyyamF.Controls.Add(this.labelControl_KamForoshtarinMah);
            this.groupControl_FilterAyyamF.Controls.Add(this.textEdit_PorForoshtarinMah);
            this.groupControl_FilterAyyamF.Controls.Add(this.labelControl_PorForoshtarinMah);
            this.groupControl_FilterAyyamF.Controls.Add(this.labelControl_YearAmarF);
            this.groupControl_FilterAyyamF.Controls.Add(this.spinEdit_YearAmarF);
            this.groupControl_FilterAyyamF.Controls.Add(this.simpleButton_AyyamF_RefreshList);
            this.groupControl_FilterAyyamF.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl_FilterAyyamF.Location = new System.Drawing.Point(767, 0);
            this.groupControl_FilterAyyamF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FilterAyyamF.Name = "groupControl_FilterAyyamF";
            this.groupControl_FilterAyyamF.Size = new System.Drawing.Size(289, 524);
            this.groupControl_FilterAyyamF.TabIndex = 198;
            this.groupControl_FilterAyyamF.Text = "فیلترگزاری";
            // 
            // textEdit_KamForoshtarinMah
            // 
            this.textEdit_KamForoshtarinMah.Location = new System.Drawing.Point(36, 57);
            this.textEdit_KamForoshtarinMah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KamForoshtarinMah.Name = "textEdit_KamForoshtarinMah";
            this.textEdit_KamForoshtarinMah.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KamForoshtarinMah.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KamForoshtarinMah.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KamForoshtarinMah.Properties.ReadOnly = true;
            this.textEdit_KamForoshtarinMah.Size = new System.Drawing.Size(141, 20);
            this.textEdit_KamForoshtarinMah.TabIndex = 201;
            // 
            // labelControl_KamForoshtarinMah
            // 
            this.labelControl_KamForoshtarinMah.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KamForoshtarinMah.Appearance.Options.UseFont = true;
            this.labelControl_KamForoshtarinMah.Location = new System.Drawing.Point(182, 59);
            this.labelControl_KamForoshtarinMah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KamForoshtarinMah.Name = "labelControl_KamForoshtarinMah";
            this.labelControl_KamForoshtarinMah.Size = new System.Drawing.Size(90, 13);
            this.labelControl_KamForoshtarinMah.TabIndex = 200;
            this.labelControl_KamForoshtarinMah.Text = "کم فروش ترین ماه :";
            // 
            // textEdit_PorForoshtarinMah
            // 
            this.textEdit_PorForoshtarinMah.Location = new System.Drawing.Point(36, 34);
            this.textEdit_PorForoshtarinMah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PorForoshtarinMah.Name = "textEdit_PorForoshtarinMah";
            this.textEdit_PorForoshtarinMah.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PorForoshtarinMah.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_PorForoshtarinMah.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PorForoshtarinMah.Properties.ReadOnly = true;
            this.textEdit_PorForoshtarinMah.Size = new System.Drawing.Size(141, 20);
            this.textEdit_PorForoshtarinMah.TabIndex = 199;
            // 
            // labelControl_PorForoshtarinMah
            // 
            this.labelControl_PorForoshtarinMah.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PorForoshtarinMah.Appearance.Options.UseFont = true;
            this.labelControl_PorForoshtarinMah.Location = new System.Drawing.Point(182, 37);
            this.labelControl_PorForoshtarinMah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PorForoshtarinMah.Name = "labelControl_PorForoshtarinMah";
            this.labelControl_PorForoshtarinMah.Size = new System.Drawing.Size(85, 13);
            this.labelControl_PorForoshtarinMah.TabIndex = 198;
            this.labelControl_PorForoshtarinMah.Text = "پر فروش ترین ماه :";
            // 
            // labelControl_YearAmarF
            // 
            this.labelControl_YearAmarF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_YearAmarF.Appearance.Options.UseFont = true;
            this.labelControl_YearAmarF.Location = new System.Drawing.Point(190, 92);
            this.labelControl_YearAmarF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_YearAmarF.Name = "labelControl_YearAmarF";
            this.labelControl_YearAmarF.Size = new System.Drawing.Size(28, 13);
            this.labelControl_YearAmarF.TabIndex = 197;
            this.labelControl_YearAmarF.Text = "سال :";
            // 
            // spinEdit_YearAmarF
            // 
            this.spinEdit_YearAmarF.EditValue = new decimal(new int[] {
            1389,
            0,
            0,
            0});
            this.spinEdit_YearAmarF.Location = new System.Drawing.Point(111, 87);
            this.spinEdit_YearAmarF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_YearAmarF.Name = "spinEdit_YearAmarF";
            this.spinEdit_YearAmarF.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_YearAmarF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_YearAmarF.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_YearAmarF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_YearAmarF.Properties.Mask.EditMask = "n0";
            this.spinEdit_YearAmarF.Properties.MaxLength = 4;
            this.spinEdit_YearAmarF.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit_YearAmarF.Properties.MinValue = new decimal(new int[] {
            1389,
            0,
            0,
            0});
            this.spinEdit_YearAmarF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_YearAmarF.Size = new System.Drawing.Size(65, 20);
            this.spinEdit_YearAmarF.TabIndex = 196;
            // 
            // simpleButton_AyyamF_RefreshList
            // 
            this.simpleButton_AyyamF_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AyyamF_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_AyyamF_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AyyamF_RefreshList.ImageOptions.Image")));
            this.simpleButton_AyyamF_RefreshList.Location = new System.Drawing.Point(13, 118);
            this.simpleButton_AyyamF_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_AyyamF_RefreshList.Name = "simpleButton_AyyamF_RefreshList";
            this.simpleButton_AyyamF_RefreshList.Size = new System.Drawing.Size(270, 38);
            this.simpleButton_AyyamF_RefreshList.TabIndex = 195;
            this.simpleButton_AyyamF_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_AyyamF_RefreshList.Click += new System.EventHandler(this.simpleButton_AyyamF_RefreshList_Click);
            // 
            // xtraTabPage_AyyamK
            // 
            this.xtraTabPage_AyyamK.Controls.Add(this.groupControl_AyyamK);
            this.xtraTabPage_AyyamK.Controls.Add(this.groupControl_FilterAyyamK);
            this.xtraTabPage_AyyamK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_AyyamK.Name = "xtraTabPage_AyyamK";
            this.xtraTabPage_AyyamK.Size = new System.Drawing.Size(1056, 524);
            this.xtraTabPage_AyyamK.Tag = "3";
            this.xtraTabPage_AyyamK.Text = "خرید ایام";
            // 
            // groupControl_AyyamK
            // 
            this.groupControl_AyyamK.Controls.Add(this.gridControl_AyyamK);
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.groupControl_AyyamK.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_AyyamK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_AyyamK.Location = new System.Drawing.Point(0, 0);
            this.groupControl_AyyamK.Name = "groupControl_AyyamK";
            this.groupControl_AyyamK.Size = new System.Drawing.Size(767, 524);
            this.groupControl_AyyamK.TabIndex = 199;
            this.groupControl_AyyamK.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_AyyamK_CustomButtonClick);
            // 
            // gridControl_AyyamK
            // 
            this.gridControl_AyyamK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_AyyamK.Location = new System.Drawing.Point(2, 45);
            this.gridControl_AyyamK.MainView = this.gridView_AyyamK;
            this.gridControl_AyyamK.Name = "gridControl_AyyamK";
            this.gridControl_AyyamK.Size = new System.Drawing.Size(763, 477);
            this.gridControl_AyyamK.TabIndex = 0;
            this.gridControl_AyyamK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_AyyamK});
            // 
            // gridView_AyyamK
            // 
            this.gridView_AyyamK.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_AyyamK.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_AyyamK.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_AyyamK.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_AyyamK.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_AyyamK.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_AyyamK.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_AyyamK.Appearance.Row.Options.UseFont = true;
            this.gridView_AyyamK.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_AyyamK.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_AyyamK.DetailHeight = 284;
            this.gridView_AyyamK.GridControl = this.gridControl_AyyamK;
            this.gridView_AyyamK.Name = "gridView_AyyamK";
            this.gridView_AyyamK.OptionsBehavior.Editable = false;
            this.gridView_AyyamK.OptionsBehavior.ReadOnly = true;
            this.gridView_AyyamK.OptionsCustomization.AllowSort = false;
            this.gridView_AyyamK.OptionsLayout.StoreAllOptions = true;
            this.gridView_AyyamK.OptionsLayout.StoreAppearance = true;
            this.gridView_AyyamK.OptionsLayout.StoreFormatRules = true;
            this.gridView_AyyamK.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_AyyamK.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_AyyamK.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_AyyamK.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_AyyamK.OptionsView.RowAutoHeight = true;
            this.gridView_AyyamK.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_AyyamK.OptionsView.ShowFooter = true;
            this.gridView_AyyamK.OptionsView.ShowGroupedColumns = true;
            this.gridView_AyyamK.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_AyyamK.OptionsView.ShowGroupPanel = false;
            this.gridView_AyyamK.OptionsView.ShowViewCaption = true;
            this.gridView_AyyamK.RowHeight = 24;
            this.gridView_AyyamK.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_AyyamK_CustomDrawRowIndicator);
            this.gridView_AyyamK.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_AyyamK_CustomDrawFooterCell);
            this.gridView_AyyamK.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_AyyamK_CustomColumnDisplayText);
            // 
            // groupControl_FilterAyyamK
            // 
            this.groupControl_FilterAyyamK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamK.Appearance.Options.UseFont = true;
            this.groupControl_FilterAyyamK.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamK.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FilterAyyamK.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FilterAyyamK.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FilterAyyamK.Controls.Add(this.textEdit_KamKharidtarinMah);
            this.groupControl_FilterAyyamK.Controls.Add(this.labelControl_KamKharidtarinMah);
            this.groupControl_FilterAyyamK.Controls.Add(this.textEdit_PorKharidtarinMah);
            this.groupControl_FilterAyyamK.Controls.Add(this.labelControl_PorKharidtarinMah);
            this.groupControl_FilterAyyamK.Controls.Add(this.labelControl_YearAmarK);
            this.groupControl_FilterAyyamK.Controls.Add(this.spinEdit_YearAmarK);
            this.groupControl_FilterAyyamK.Controls.Add(this.simpleButton_AyyamK_RefreshList);
            this.groupControl_FilterAyyamK.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl_FilterAyyamK.Location = new System.Drawing.Point(767, 0);
            this.groupControl_FilterAyyamK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FilterAyyamK.Name = "groupControl_FilterAyyamK";
            this.groupControl_FilterAyyamK.Size = new System.Drawing.Size(289, 524);
            this.groupControl_FilterAyyamK.TabIndex = 198;
            this.groupControl_FilterAyyamK.Text = "فیلترگزاری";
            // 
            // textEdit_KamKharidtarinMah
            // 
            this.textEdit_KamKharidtarinMah.Location = new System.Drawing.Point(36, 57);
            this.textEdit_KamKharidtarinMah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KamKharidtarinMah.Name = "textEdit_KamKharidtarinMah";
            this.textEdit_KamKharidtarinMah.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KamKharidtarinMah.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KamKharidtarinMah.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KamKharidtarinMah.Properties.ReadOnly = true;
            this.textEdit_KamKharidtarinMah.Size = new System.Drawing.Size(141, 20);
            this.textEdit_KamKharidtarinMah.TabIndex = 208;
            // 
            // labelControl_KamKharidtarinMah
            // 
            this.labelControl_KamKharidtarinMah.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KamKharidtarinMah.Appearance.Options.UseFont = true;
            this.labelControl_KamKharidtarinMah.Location = new System.Drawing.Point(182, 59);
            this.labelControl_KamKharidtarinMah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KamKharidtarinMah.Name = "labelControl_KamKharidtarinMah";
            this.labelControl_KamKharidtarinMah.Size = new System.Drawing.Size(83, 13);
            this.labelControl_KamKharidtarinMah.TabIndex = 207;
            this.labelControl_KamKharidtarinMah.Text = "کم خرید ترین ماه :";
            // 
            // textEdit_PorKharidtarinMah
            // 
            this.textEdit_PorKharidtarinMah.Location = new System.Drawing.Point(36, 34);
            this.textEdit_PorKharidtarinMah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PorKharidtarinMah.Name = "textEdit_PorKharidtarinMah";
            this.textEdit_PorKharidtarinMah.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PorKharidtarinMah.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_PorKharidtarinMah.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PorKharidtarinMah.Properties.ReadOnly = true;
            this.textEdit_PorKharidtarinMah.Size = new System.Drawing.Size(141, 20);
            this.textEdit_PorKharidtarinMah.TabIndex = 206;
            // 
            // labelControl_PorKharidtarinMah
            // 
            this.labelControl_PorKharidtarinMah.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PorKharidtarinMah.Appearance.Options.UseFont = true;
            this.labelControl_PorKharidtarinMah.Location = new System.Drawing.Point(182, 37);
            this.labelControl_PorKharidtarinMah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PorKharidtarinMah.Name = "labelControl_PorKharidtarinMah";
            this.labelControl_PorKharidtarinMah.Size = new System.Drawing.Size(75, 13);
            this.labelControl_PorKharidtarinMah.TabIndex = 205;
            this.labelControl_PorKharidtarinMah.Text = "پر خریدترین ماه :";
            // 
            // labelControl_YearAmarK
            // 
            this.labelControl_YearAmarK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_YearAmarK.Appearance.Options.UseFont = true;
            this.labelControl_YearAmarK.Location = new System.Drawing.Point(190, 92);
            this.labelControl_YearAmarK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_YearAmarK.Name = "labelControl_YearAmarK";
            this.labelControl_YearAmarK.Size = new System.Drawing.Size(28, 13);
            this.labelControl_YearAmarK.TabIndex = 204;
            this.labelControl_YearAmarK.Text = "سال :";
            // 
            // spinEdit_YearAmarK
            // 
            this.spinEdit_YearAmarK.EditValue = new decimal(new int[] {
            1389,
            0,
            0,
            0});
            this.spinEdit_YearAmarK.Location = new System.Drawing.Point(111, 87);
            this.spinEdit_YearAmarK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_YearAmarK.Name = "spinEdit_YearAmarK";
            this.spinEdit_YearAmarK.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_YearAmarK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_YearAmarK.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_YearAmarK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_YearAmarK.Properties.Mask.EditMask = "n0";
            this.spinEdit_YearAmarK.Properties.MaxLength = 4;
            this.spinEdit_YearAmarK.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit_YearAmarK.Properties.MinValue = new decimal(new int[] {
            1389,
            0,
            0,
            0});
            this.spinEdit_YearAmarK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_YearAmarK.Size = new System.Drawing.Size(65, 20);
            this.spinEdit_YearAmarK.TabIndex = 203;
            // 
            // simpleButton_AyyamK_RefreshList
            // 
            this.simpleButton_AyyamK_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AyyamK_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_AyyamK_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AyyamK_RefreshList.ImageOptions.Image")));
            this.simpleButton_AyyamK_RefreshList.Location = new System.Drawing.Point(13, 118);
            this.simpleButton_AyyamK_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_AyyamK_RefreshList.Name = "simpleButton_AyyamK_RefreshList";
            this.simpleButton_AyyamK_RefreshList.Size = new System.Drawing.Size(270, 38);
            this.simpleButton_AyyamK_RefreshList.TabIndex = 202;
            this.simpleButton_AyyamK_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_AyyamK_RefreshList.Click += new System.EventHandler(this.simpleButton_AyyamK_RefreshList_Click);
            // 
            // xtraTabPage_Product
            // 
            this.xtraTabPage_Product.Controls.Add(this.groupControl_Product);
            this.xtraTabPage_Product.Controls.Add(this.groupControl_FilterProduct);
            this.xtraTabPage_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_Product.Name = "xtraTabPage_Product";
            this.xtraTabPage_Product.Size = new System.Drawing.Size(1056, 524);
            this.xtraTabPage_Product.Tag = "4";
            this.xtraTabPage_Product.Text = "کالا";
            // 
            // groupControl_Product
            // 
            this.groupControl_Product.Controls.Add(this.gridControl_Product);
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            this.groupControl_Product.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Product.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Product.Name = "groupControl_Product";
            this.groupControl_Product.Size = new System.Drawing.Size(767, 524);
            this.groupControl_Product.TabIndex = 197;
            this.groupControl_Product.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Product_CustomButtonClick);
            // 
            // gridControl_Product
            // 
            this.gridControl_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Product.Location = new System.Drawing.Point(2, 45);
            this.gridControl_Product.MainView = this.gridView_Product;
            this.gridControl_Product.Name = "gridControl_Product";
            this.gridControl_Product.Size = new System.Drawing.Size(763, 477);
            this.gridControl_Product.TabIndex = 0;
            this.gridControl_Product.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Product});
            // 
            // gridView_Product
            // 
            this.gridView_Product.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Product.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Product.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Product.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Product.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Product.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Product.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Product.Appearance.Row.Options.UseFont = true;
            this.gridView_Product.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Product.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Product.DetailHeight = 284;
            this.gridView_Product.GridControl = this.gridControl_Product;
            this.gridView_Product.Name = "gridView_Product";
            this.gridView_Product.OptionsBehavior.Editable = false;
            this.gridView_Product.OptionsBehavior.ReadOnly = true;
            this.gridView_Product.OptionsCustomization.AllowSort = false;
            this.gridView_Product.OptionsLayout.StoreAllOptions = true;
            this.gridView_Product.OptionsLayout.StoreAppearance = true;
            this.gridView_Product.OptionsLayout.StoreFormatRules = true;
            this.gridView_Product.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Product.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_Product.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_Product.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_Product.OptionsView.RowAutoHeight = true;
            this.gridView_Product.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_Product.OptionsView.ShowFooter = true;
            this.gridView_Product.OptionsView.ShowGroupedColumns = true;
            this.gridView_Product.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Product.OptionsView.ShowGroupPanel = false;
            this.gridView_Product.OptionsView.ShowViewCaption = true;
            this.gridView_Product.RowHeight = 24;
            this.gridView_Product.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Product_CustomDrawRowIndicator);
            this.gridView_Product.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_Product_CustomDrawFooterCell);
            this.gridView_Product.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Product_CustomColumnDisplayText);
            // 
            // groupControl_FilterProduct
            // 
            this.groupControl_FilterProduct.AllowTouchScroll = true;
            this.groupControl_FilterProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterProduct.Appearance.Options.UseFont = true;
            this.groupControl_FilterProduct.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterProduct.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FilterProduct.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FilterProduct.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FilterProduct.Controls.Add(this.radioGroup_ProductSelection);
            this.groupControl_FilterProduct.Controls.Add(this.groupControl_Product_DateRange);
            this.groupControl_FilterProduct.Controls.Add(this.lookUpEdit_Customer);
            this.groupControl_FilterProduct.Controls.Add(this.checkEdit_ByOneCustomer);
            this.groupControl_FilterProduct.Controls.Add(this.checkEdit_DontTafkikMainProductCodeAndSayerCodha);
            this.groupControl_FilterProduct.Controls.Add(this.groupControl_ProductSortingType);
            this.groupControl_FilterProduct.Controls.Add(this.simpleButton_Product_RefreshList);
            this.groupControl_FilterProduct.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl_FilterProduct.Location = new System.Drawing.Point(767, 0);
            this.groupControl_FilterProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FilterProduct.Name = "groupControl_FilterProduct";
            this.groupControl_FilterProduct.Size = new System.Drawing.Size(289, 524);
            this.groupControl_FilterProduct.TabIndex = 196;
            this.groupControl_FilterProduct.Text = "فیلترگزاری";
            // 
            // radioGroup_ProductSelection
            // 
            this.radioGroup_ProductSelection.Location = new System.Drawing.Point(8, 21);
            this.radioGroup_ProductSelection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ProductSelection.Name = "radioGroup_ProductSelection";
            this.radioGroup_ProductSelection.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ProductSelection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ProductSelection.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ProductSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه بالاترین فروش را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه پایینترین فروش را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه بالاترین خرید را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه پایینترین خرید را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه بالاترین برگشت از فروش را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه پایینترین برگشت از فروش را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه بالاترین برگشت از خرید را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه پایینترین برگشت از خرید را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه بالاترین ضایعات را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه پایینترین ضایعات را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه بالاترین مصرفی را داشته ایم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهائیکه پایینترین مصرفی را داشته ایم")});
            this.radioGroup_ProductSelection.Size = new System.Drawing.Size(273, 222);
            this.radioGroup_ProductSelection.TabIndex = 204;
            this.radioGroup_ProductSelection.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ProductSelection_SelectedIndexChanged);
            // 
            // groupControl_Product_DateRange
            // 
            this.groupControl_Product_DateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Product_DateRange.Appearance.Options.UseFont = true;
            this.groupControl_Product_DateRange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Product_DateRange.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Product_DateRange.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Product_DateRange.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl_Product_DateRange.Controls.Add(this.dateEdit_Product_Mabayn1);
            this.groupControl_Product_DateRange.Controls.Add(this.dateEdit_Product_Mabayn2);
            this.groupControl_Product_DateRange.Controls.Add(this.radioGroup_Product_DateRange);
            this.groupControl_Product_DateRange.Location = new System.Drawing.Point(8, 248);
            this.groupControl_Product_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Product_DateRange.Name = "groupControl_Product_DateRange";
            this.groupControl_Product_DateRange.Size = new System.Drawing.Size(273, 76);
            this.groupControl_Product_DateRange.TabIndex = 203;
            this.groupControl_Product_DateRange.Text = "محدوده تاریخ";
            // 
            // dateEdit_Product_Mabayn1
            // 
            this.dateEdit_Product_Mabayn1.EditValue = null;
            this.dateEdit_Product_Mabayn1.Location = new System.Drawing.Point(15, 25);
            this.dateEdit_Product_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Product_Mabayn1.Name = "dateEdit_Product_Mabayn1";
            this.dateEdit_Product_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Product_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Product_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Product_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Product_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Product_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Product_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Product_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Product_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Product_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Product_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Product_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Product_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Product_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Product_Mabayn1.TabIndex = 34;
            // 
            // dateEdit_Product_Mabayn2
            // 
            this.dateEdit_Product_Mabayn2.EditValue = null;
            this.dateEdit_Product_Mabayn2.Location = new System.Drawing.Point(15, 48);
            this.dateEdit_Product_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Product_Mabayn2.Name = "dateEdit_Product_Mabayn2";
            this.dateEdit_Product_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Product_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Product_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Product_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Product_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Product_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Product_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Product_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Product_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Product_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Product_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Product_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Product_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Product_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Product_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Product_DateRange
            // 
            this.radioGroup_Product_DateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Product_DateRange.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Product_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Product_DateRange.Name = "radioGroup_Product_DateRange";
            this.radioGroup_Product_DateRange.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Product_DateRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Product_DateRange.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Product_DateRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت کلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین تاریخهای")});
            this.radioGroup_Product_DateRange.Size = new System.Drawing.Size(269, 54);
            this.radioGroup_Product_DateRange.TabIndex = 37;
            this.radioGroup_Product_DateRange.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Product_DateRange_SelectedIndexChanged);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(13, 414);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(164, 20);
            this.lookUpEdit_Customer.TabIndex = 202;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // checkEdit_ByOneCustomer
            // 
            this.checkEdit_ByOneCustomer.Location = new System.Drawing.Point(183, 414);
            this.checkEdit_ByOneCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ByOneCustomer.Name = "checkEdit_ByOneCustomer";
            this.checkEdit_ByOneCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ByOneCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ByOneCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ByOneCustomer.Properties.Caption = "طرف حساب خاص";
            this.checkEdit_ByOneCustomer.Size = new System.Drawing.Size(102, 19);
            this.checkEdit_ByOneCustomer.TabIndex = 201;
            this.checkEdit_ByOneCustomer.CheckedChanged += new System.EventHandler(this.checkEdit_ByOneCustomer_CheckedChanged);
            // 
            // checkEdit_DontTafkikMainProductCodeAndSayerCodha
            // 
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Location = new System.Drawing.Point(97, 392);
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Name = "checkEdit_DontTafkikMainProductCodeAndSayerCodha";
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Properties.Caption = "کد اصلی و سایر کدها تفکیک نشود";
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Size = new System.Drawing.Size(188, 19);
            this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.TabIndex = 200;
            // 
            // groupControl_ProductSortingType
            // 
            this.groupControl_ProductSortingType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductSortingType.Appearance.Options.UseFont = true;
            this.groupControl_ProductSortingType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductSortingType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductSortingType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductSortingType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl_ProductSortingType.Controls.Add(this.radioGroup_ProductSortingType);
            this.groupControl_ProductSortingType.Location = new System.Drawing.Point(8, 336);
            this.groupControl_ProductSortingType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ProductSortingType.Name = "groupControl_ProductSortingType";
            this.groupControl_ProductSortingType.Size = new System.Drawing.Size(273, 52);
            this.groupControl_ProductSortingType.TabIndex = 199;
            this.groupControl_ProductSortingType.Text = "مرتب سازی بر اساس";
            // 
            // radioGroup_ProductSortingType
            // 
            this.radioGroup_ProductSortingType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ProductSortingType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ProductSortingType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ProductSortingType.Name = "radioGroup_ProductSortingType";
            this.radioGroup_ProductSortingType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ProductSortingType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ProductSortingType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ProductSortingType.Properties.Columns = 2;
            this.radioGroup_ProductSortingType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "جمع ریالی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "جمع تعدادی")});
            this.radioGroup_ProductSortingType.Size = new System.Drawing.Size(269, 30);
            this.radioGroup_ProductSortingType.TabIndex = 37;
            // 
            // simpleButton_Product_RefreshList
            // 
            this.simpleButton_Product_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Product_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_Product_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Product_RefreshList.ImageOptions.Image")));
            this.simpleButton_Product_RefreshList.Location = new System.Drawing.Point(15, 436);
            this.simpleButton_Product_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Product_RefreshList.Name = "simpleButton_Product_RefreshList";
            this.simpleButton_Product_RefreshList.Size = new System.Drawing.Size(270, 38);
            this.simpleButton_Product_RefreshList.TabIndex = 195;
            this.simpleButton_Product_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_Product_RefreshList.Click += new System.EventHandler(this.simpleButton_Product_RefreshList_Click);
            // 
            // xtraTabPage_Vaseteh
            // 
            this.xtraTabPage_Vaseteh.Controls.Add(this.groupControl_Vaseteh);
            this.xtraTabPage_Vaseteh.Controls.Add(this.groupControl_FilterAyyamVaseteh);
            this.xtraTabPage_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_Vaseteh.Name = "xtraTabPage_Vaseteh";
            this.xtraTabPage_Vaseteh.Size = new System.Drawing.Size(1056, 524);
            this.xtraTabPage_Vaseteh.Tag = "5";
            this.xtraTabPage_Vaseteh.Text = "واسطه";
            // 
            // groupControl_Vaseteh
            // 
            this.groupControl_Vaseteh.Controls.Add(this.gridControl_Vaseteh);
            buttonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions6.Image")));
            this.groupControl_Vaseteh.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_Vaseteh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Vaseteh.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Vaseteh.Name = "groupControl_Vaseteh";
            this.groupControl_Vaseteh.Size = new System.Drawing.Size(767, 524);
            this.groupControl_Vaseteh.TabIndex = 197;
            this.groupControl_Vaseteh.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Vaseteh_CustomButtonClick);
            // 
            // gridControl_Vaseteh
            // 
            this.gridControl_Vaseteh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Vaseteh.Location = new System.Drawing.Point(2, 45);
            this.gridControl_Vaseteh.MainView = this.gridView_Vaseteh;
            this.gridControl_Vaseteh.Name = "gridControl_Vaseteh";
            this.gridControl_Vaseteh.Size = new System.Drawing.Size(763, 477);
            this.gridControl_Vaseteh.TabIndex = 0;
            this.gridControl_Vaseteh.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Vaseteh});
            // 
            // gridView_Vaseteh
            // 
            this.gridView_Vaseteh.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Vaseteh.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Vaseteh.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Vaseteh.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Vaseteh.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Vaseteh.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Vaseteh.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Vaseteh.Appearance.Row.Options.UseFont = true;
            this.gridView_Vaseteh.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Vaseteh.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Vaseteh.DetailHeight = 284;
            this.gridView_Vaseteh.GridControl = this.gridControl_Vaseteh;
            this.gridView_Vaseteh.Name = "gridView_Vaseteh";
            this.gridView_Vaseteh.OptionsBehavior.Editable = false;
            this.gridView_Vaseteh.OptionsBehavior.ReadOnly = true;
            this.gridView_Vaseteh.OptionsCustomization.AllowSort = false;
            this.gridView_Vaseteh.OptionsLayout.StoreAllOptions = true;
            this.gridView_Vaseteh.OptionsLayout.StoreAppearance = true;
            this.gridView_Vaseteh.OptionsLayout.StoreFormatRules = true;
            this.gridView_Vaseteh.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Vaseteh.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_Vaseteh.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_Vaseteh.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_Vaseteh.OptionsView.RowAutoHeight = true;
            this.gridView_Vaseteh.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_Vaseteh.OptionsView.ShowFooter = true;
            this.gridView_Vaseteh.OptionsView.ShowGroupedColumns = true;
            this.gridView_Vaseteh.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Vaseteh.OptionsView.ShowGroupPanel = false;
            this.gridView_Vaseteh.OptionsView.ShowViewCaption = true;
            this.gridView_Vaseteh.RowHeight = 24;
            this.gridView_Vaseteh.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Vaseteh_CustomDrawRowIndicator);
            this.gridView_Vaseteh.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_Vaseteh_CustomDrawFooterCell);
            this.gridView_Vaseteh.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Vaseteh_CustomColumnDisplayText);
            // 
            // groupControl_FilterAyyamVaseteh
            // 
            this.groupControl_FilterAyyamVaseteh.AllowTouchScroll = true;
            this.groupControl_FilterAyyamVaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamVaseteh.Appearance.Options.UseFont = true;
            this.groupControl_FilterAyyamVaseteh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FilterAyyamVaseteh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FilterAyyamVaseteh.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FilterAyyamVaseteh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FilterAyyamVaseteh.Controls.Add(this.simpleButton_Vaseteh_RefreshList);
            this.groupControl_FilterAyyamVaseteh.Controls.Add(this.groupControl_Vaseteh_DateRange);
            this.groupControl_FilterAyyamVaseteh.Controls.Add(this.radioGroup_Vaseteh_Selection);
            this.groupControl_FilterAyyamVaseteh.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl_FilterAyyamVaseteh.Location = new System.Drawing.Point(767, 0);
            this.groupControl_FilterAyyamVaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FilterAyyamVaseteh.Name = "groupControl_FilterAyyamVaseteh";
            this.groupControl_FilterAyyamVaseteh.Size = new System.Drawing.Size(289, 524);
            this.groupControl_FilterAyyamVaseteh.TabIndex = 196;
            this.groupControl_FilterAyyamVaseteh.Text = "فیلترگزاری";
            // 
            // simpleButton_Vaseteh_RefreshList
            // 
            this.simpleButton_Vaseteh_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Vaseteh_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_Vaseteh_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Vaseteh_RefreshList.ImageOptions.Image")));
            this.simpleButton_Vaseteh_RefreshList.Location = new System.Drawing.Point(7, 388);
            this.simpleButton_Vaseteh_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Vaseteh_RefreshList.Name = "simpleButton_Vaseteh_RefreshList";
            this.simpleButton_Vaseteh_RefreshList.Size = new System.Drawing.Size(270, 38);
            this.simpleButton_Vaseteh_RefreshList.TabIndex = 195;
            this.simpleButton_Vaseteh_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_Vaseteh_RefreshList.Click += new System.EventHandler(this.simpleButton_Vaseteh_RefreshList_Click);
            // 
            // groupControl_Vaseteh_DateRange
            // 
            this.groupControl_Vaseteh_DateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Vaseteh_DateRange.Appearance.Options.UseFont = true;
            this.groupControl_Vaseteh_DateRange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Vaseteh_DateRange.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Vaseteh_DateRange.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Vaseteh_DateRange.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl_Vaseteh_DateRange.Controls.Add(this.dateEdit_Vaseteh_Mabayn1);
            this.groupControl_Vaseteh_DateRange.Controls.Add(this.dateEdit_Vaseteh_Mabayn2);
            this.groupControl_Vaseteh_DateRange.Controls.Add(this.radioGroup_Vaseteh_DateRange);
            this.groupControl_Vaseteh_DateRange.Location = new System.Drawing.Point(5, 290);
            this.groupControl_Vaseteh_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Vaseteh_DateRange.Name = "groupControl_Vaseteh_DateRange";
            this.groupControl_Vaseteh_DateRange.Size = new System.Drawing.Size(273, 93);
            this.groupControl_Vaseteh_DateRange.TabIndex = 194;
            this.groupControl_Vaseteh_DateRange.Text = "محدوده تاریخ";
            // 
            // dateEdit_Vaseteh_Mabayn1
            // 
            this.dateEdit_Vaseteh_Mabayn1.EditValue = null;
            this.dateEdit_Vaseteh_Mabayn1.Location = new System.Drawing.Point(13, 42);
            this.dateEdit_Vaseteh_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Vaseteh_Mabayn1.Name = "dateEdit_Vaseteh_Mabayn1";
            this.dateEdit_Vaseteh_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Vaseteh_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Vaseteh_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Vaseteh_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Vaseteh_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Vaseteh_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Vaseteh_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Vaseteh_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Vaseteh_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Vaseteh_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Vaseteh_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Vaseteh_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Vaseteh_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Vaseteh_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Vaseteh_Mabayn1.TabIndex = 34;
            // 
            // dateEdit_Vaseteh_Mabayn2
            // 
            this.dateEdit_Vaseteh_Mabayn2.EditValue = null;
            this.dateEdit_Vaseteh_Mabayn2.Location = new System.Drawing.Point(13, 65);
            this.dateEdit_Vaseteh_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Vaseteh_Mabayn2.Name = "dateEdit_Vaseteh_Mabayn2";
            this.dateEdit_Vaseteh_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Vaseteh_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Vaseteh_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Vaseteh_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Vaseteh_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Vaseteh_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Vaseteh_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Vaseteh_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Vaseteh_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Vaseteh_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Vaseteh_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Vaseteh_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Vaseteh_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Vaseteh_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Vaseteh_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Vaseteh_DateRange
            // 
            this.radioGroup_Vaseteh_DateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Vaseteh_DateRange.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Vaseteh_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Vaseteh_DateRange.Name = "radioGroup_Vaseteh_DateRange";
            this.radioGroup_Vaseteh_DateRange.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Vaseteh_DateRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Vaseteh_DateRange.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Vaseteh_DateRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت کلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین تاریخهای")});
            this.radioGroup_Vaseteh_DateRange.Size = new System.Drawing.Size(269, 71);
            this.radioGroup_Vaseteh_DateRange.TabIndex = 37;
            this.radioGroup_Vaseteh_DateRange.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Vaseteh_DateRange_SelectedIndexChanged);
            // 
            // radioGroup_Vaseteh_Selection
            // 
            this.radioGroup_Vaseteh_Selection.Location = new System.Drawing.Point(5, 21);
            this.radioGroup_Vaseteh_Selection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Vaseteh_Selection.Name = "radioGroup_Vaseteh_Selection";
            this.radioGroup_Vaseteh_Selection.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Vaseteh_Selection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Vaseteh_Selection.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Vaseteh_Selection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه ای که بالاترین فروش را داشته "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه ای که پایینترین فروش را  داشته "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه ای که بیشترین برگشت فروش را داشته "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه ای که کمترین برگشت فروش را داشته "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه ای که بیشترین مبلغ پورسانت را داشته"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه ای که کمترین مبلغ پورسانت را داشته"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه ای که بیشترین تعداد مشتری را داشته"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه ای که کمترین تعداد مشتری را داشته")});
            this.radioGroup_Vaseteh_Selection.Size = new System.Drawing.Size(273, 264);
            this.radioGroup_Vaseteh_Selection.TabIndex = 38;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_RestoreDefault});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar2.BarAppearance.Normal.Options.UseFont = true;
            this.bar2.BarName = "منوی اصلی";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreDefault)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "منوی اصلی";
            // 
            // barButtonItem_RestoreDefault
            // 
            this.barButtonItem_RestoreDefault.Caption = "برگشت به \u200Dپیش فرض";
            this.barButtonItem_RestoreDefault.Id = 0;
            this.barButtonItem_RestoreDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreDefault.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_RestoreDefault.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_RestoreDefault.Name = "barButtonItem_RestoreDefault";
            this.barButtonItem_RestoreDefault.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barButtonItem_RestoreDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreDefault_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "نوار وضعیت";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "نوار وضعیت";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1062, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 592);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1062, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 552);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1062, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 552);
            // 
            // AmariReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 615);
            this.Controls.Add(this.xtraTabControl_Amar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AmariReportForm";
            this.Text = "AmariReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AmariReportForm_FormClosed);
            this.Load += new System.EventHandler(this.AmariReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Amar)).EndInit();
            this.xtraTabControl_Amar.ResumeLayout(false);
            this.xtraTabPage_Invoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoices)).EndInit();
            this.groupControl_Invoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Invoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Invoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamInvoices)).EndInit();
            this.groupControl_FilterAyyamInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Invoices_Selection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoices_DateRange)).EndInit();
            this.groupControl_Invoices_DateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Invoices_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Invoices_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Invoices_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Invoices_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Invoices_DateRange.Properties)).EndInit();
            this.xtraTabPage_Customers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Customers)).EndInit();
            this.groupControl_Customers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Customers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Customers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamCustomers)).EndInit();
            this.groupControl_FilterAyyamCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CustomerType.Properties)).EndInit();
            this.xtraTabPage_AyyamF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AyyamF)).EndInit();
            this.groupControl_AyyamF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_AyyamF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AyyamF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamF)).EndInit();
            this.groupControl_FilterAyyamF.ResumeLayout(false);
            this.groupControl_FilterAyyamF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KamForoshtarinMah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PorForoshtarinMah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_YearAmarF.Properties)).EndInit();
            this.xtraTabPage_AyyamK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AyyamK)).EndInit();
            this.groupControl_AyyamK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_AyyamK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AyyamK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamK)).EndInit();
            this.groupControl_FilterAyyamK.ResumeLayout(false);
            this.groupControl_FilterAyyamK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KamKharidtarinMah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PorKharidtarinMah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_YearAmarK.Properties)).EndInit();
            this.xtraTabPage_Product.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Product)).EndInit();
            this.groupControl_Product.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterProduct)).EndInit();
            this.groupControl_FilterProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Product_DateRange)).EndInit();
            this.groupControl_Product_DateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Product_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Product_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Product_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Product_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Product_DateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ByOneCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontTafkikMainProductCodeAndSayerCodha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductSortingType)).EndInit();
            this.groupControl_ProductSortingType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductSortingType.Properties)).EndInit();
            this.xtraTabPage_Vaseteh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh)).EndInit();
            this.groupControl_Vaseteh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Vaseteh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Vaseteh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FilterAyyamVaseteh)).EndInit();
            this.groupControl_FilterAyyamVaseteh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh_DateRange)).EndInit();
            this.groupControl_Vaseteh_DateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Vaseteh_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Vaseteh_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Vaseteh_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Vaseteh_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Vaseteh_DateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Vaseteh_Selection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreDefault;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ByOneCustomer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DontTafkikMainProductCodeAndSayerCodha;
        private DevExpress.XtraEditors.DateEdit dateEdit_Invoices_Mabayn1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Invoices_Mabayn2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Product_Mabayn1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Product_Mabayn2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Vaseteh_Mabayn1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Vaseteh_Mabayn2;
        private DevExpress.XtraGrid.GridControl gridControl_AyyamF;
        private DevExpress.XtraGrid.GridControl gridControl_AyyamK;
        private DevExpress.XtraGrid.GridControl gridControl_Customers;
        private DevExpress.XtraGrid.GridControl gridControl_Invoices;
        private DevExpress.XtraGrid.GridControl gridControl_Product;
        private DevExpress.XtraGrid.GridControl gridControl_Vaseteh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_AyyamF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_AyyamK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Customers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Invoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Vaseteh;
        private DevExpress.XtraEditors.GroupControl groupControl_AyyamF;
        private DevExpress.XtraEditors.GroupControl groupControl_AyyamK;
        private DevExpress.XtraEditors.GroupControl groupControl_Customers;
        private DevExpress.XtraEditors.GroupControl groupControl_FilterAyyamCustomers;
        private DevExpress.XtraEditors.GroupControl groupControl_FilterAyyamF;
        private DevExpress.XtraEditors.GroupControl groupControl_FilterAyyamInvoices;
        private DevExpress.XtraEditors.GroupControl groupControl_FilterAyyamK;
        private DevExpress.XtraEditors.GroupControl groupControl_FilterAyyamVaseteh;
        private DevExpress.XtraEditors.GroupControl groupControl_FilterProduct;
        private DevExpress.XtraEditors.GroupControl groupControl_Invoices;
        private DevExpress.XtraEditors.GroupControl groupControl_Invoices_DateRange;
        private DevExpress.XtraEditors.GroupControl groupControl_Product;
        private DevExpress.XtraEditors.GroupControl groupControl_ProductSortingType;
        private DevExpress.XtraEditors.GroupControl groupControl_Product_DateRange;
        private DevExpress.XtraEditors.GroupControl groupControl_Vaseteh;
        private DevExpress.XtraEditors.GroupControl groupControl_Vaseteh_DateRange;
        private DevExpress.XtraEditors.LabelControl labelControl_KamForoshtarinMah;
        private DevExpress.XtraEditors.LabelControl labelControl_KamKharidtarinMah;
        private DevExpress.XtraEditors.LabelControl labelControl_PorForoshtarinMah;
        private DevExpress.XtraEditors.LabelControl labelControl_PorKharidtarinMah;
        private DevExpress.XtraEditors.LabelControl labelControl_YearAmarF;
        private DevExpress.XtraEditors.LabelControl labelControl_YearAmarK;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CustomerType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Invoices_DateRange;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Invoices_Selection;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ProductSelection;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ProductSortingType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Product_DateRange;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Vaseteh_DateRange;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Vaseteh_Selection;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AyyamF_RefreshList;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AyyamK_RefreshList;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customers_RefreshList;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Invoices_RefreshList;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Product_RefreshList;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Vaseteh_RefreshList;
        private DevExpress.XtraEditors.SpinEdit spinEdit_YearAmarF;
        private DevExpress.XtraEditors.SpinEdit spinEdit_YearAmarK;
        private DevExpress.XtraEditors.TextEdit textEdit_KamForoshtarinMah;
        private DevExpress.XtraEditors.TextEdit textEdit_KamKharidtarinMah;
        private DevExpress.XtraEditors.TextEdit textEdit_PorForoshtarinMah;
        private DevExpress.XtraEditors.TextEdit textEdit_PorKharidtarinMah;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Amar;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_AyyamF;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_AyyamK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Customers;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Invoices;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Product;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Vaseteh;
    }
}
