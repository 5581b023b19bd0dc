using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.WinUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// barManager1.MaxItemId is set to 67, one past the highest item Id (66). A new bar item
        /// needs an unused Id below MaxItemId, or MaxItemId must be raised.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// bar1 is the manager's StatusBar, docked at the bottom. It holds the grid toggles,
        /// restore, preview and caption items.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        /// <summary>
        /// The four dock controls are added to Controls and then moved to child index 0. The later
        /// SetChildIndex calls decide which docked control claims its edge first.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreInvoiceToInvoice;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        private DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceFCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceKCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectVaseteh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductListFromExcellFile;
        private DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem_LoadFrom;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromExcell;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromOldAnbargardani;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromAndroidAnbargardani;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_VorodAzListeKhas;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromHavalehByneAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PriceValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DiscountSatriForooshInAyyam;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintOfTicketDiscountList;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_AddShomareshNashodehWithZeroExist;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRowElseNegativeExist;
        /// <summary>
        /// The new-item row sits at the bottom with AutoFocusNewRow and EnterMoveNextColumn on, so
        /// Enter walks across a row into a fresh one.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Only items linked here appear in the grid's context menu. Items only in
        /// barManager1.Items do not appear in it.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// The container is added to the form and brought to the front last, at a fixed location.
        /// It sits above the grid rather than being docked.
        /// </summary>
        private PopupContainerControl popupContainerControl_ProductCode;
        /// <summary>
        /// RightToLeft is No here, unlike the popup grid, so left-to-right product codes are typed
        /// in that direction.
        /// </summary>
        private TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        /// <summary>
        /// DialogResult is OK, and the caption advertises F3 as the key for the same confirm
        /// action.
        /// </summary>
        private SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;

        #region before Initialize

        /// <summary>
        /// Base-form controls (panelControl_Bottom, simpleButton_Taeed, simpleButton_Enseraf) are
        /// only adjusted here, not created. simpleButton_Taeed gets DialogResult.None, so its Click
        /// handler decides whether the form closes. Every BeginInit or SuspendLayout near the top
        /// needs a matching EndInit or ResumeLayout at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnbarGardaniForm));
            this.groupControl_1Printer = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_SabtDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl_ExistDateRange = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_RefreshByExistDate = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_ExistDate = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_ExistDateRange = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SabtDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Continue = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Tajmi = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_Description = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            bar1 = new DevExpress.XtraBars.Bar();
            barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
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
            barButtonItem_SelectVaseteh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductListFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            barSubItem_LoadFrom = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_LoadFromExcell = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromOldAnbargardani = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromAndroidAnbargardani = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_VorodAzListeKhas = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromHavalehByneAnbar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PriceValueChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_TakhfifPercentChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_TakhfifValueChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DiscountSatriForooshInAyyam = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetInvoiceItemFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductCodeFromInvoiceTextFile = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintOfTicketDiscountList = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromSefareshChap = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_AddShomareshNashodehWithZeroExist = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelAllRowElseNegativeExist = new DevExpress.XtraBars.BarButtonItem();
            this.barcodePrint_DataSet1 = new stiDataSet.BarcodePrint_DataSet();
            this.stiReport_BarcodeLablePrint = new Stimulsoft.Report.StiReport();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).BeginInit();
            this.groupControl_1Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExistDateRange)).BeginInit();
            this.groupControl_ExistDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ExistDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ExistDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ExistDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Description)).BeginInit();
            this.panelControl_Description.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePrint_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).BeginInit();
            this.popupContainerControl_ProductCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Tajmi);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 498);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(832, 55);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Tajmi, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(140, 6);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(132, 45);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(122, 45);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_1Printer
            // 
            this.groupControl_1Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_1Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_1Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_1Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_1Printer.Controls.Add(this.dateEdit_SabtDate);
            this.groupControl_1Printer.Controls.Add(this.groupControl_ExistDateRange);
            this.groupControl_1Printer.Controls.Add(this.lookUpEdit_Anbar);
            this.groupControl_1Printer.Controls.Add(this.labelControl_SabtDate);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Anbar);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_Continue);

            this.groupControl_1Printer.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_1Printer.Location = new System.Drawing.Point(0, 0);
            this.groupControl_1Printer.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_1Printer.Name = "groupControl_1Printer";
            this.groupControl_1Printer.Size = new System.Drawing.Size(832, 124);
            this.groupControl_1Printer.TabIndex = 186;
            this.groupControl_1Printer.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // dateEdit_SabtDate
            // 
            this.dateEdit_SabtDate.EditValue = null;
            this.dateEdit_SabtDate.Location = new System.Drawing.Point(9, 21);
            this.dateEdit_SabtDate.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit_SabtDate.Name = "dateEdit_SabtDate";
            this.dateEdit_SabtDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_SabtDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SabtDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SabtDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SabtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SabtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SabtDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SabtDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SabtDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SabtDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SabtDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SabtDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_SabtDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SabtDate.Size = new System.Drawing.Size(88, 20);
            this.dateEdit_SabtDate.TabIndex = 58;
            // 
            // groupControl_ExistDateRange
            // 
            this.groupControl_ExistDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_ExistDateRange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ExistDateRange.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ExistDateRange.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ExistDateRange.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ExistDateRange.Controls.Add(this.simpleButton_RefreshByExistDate);
            this.groupControl_ExistDateRange.Controls.Add(this.dateEdit_ExistDate);
            this.groupControl_ExistDateRange.Controls.Add(this.radioGroup_ExistDateRange);
            this.groupControl_ExistDateRange.Location = new System.Drawing.Point(321, 25);
            this.groupControl_ExistDateRange.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_ExistDateRange.Name = "groupControl_ExistDateRange";
            this.groupControl_ExistDateRange.Size = new System.Drawing.Size(297, 95);
            this.groupControl_ExistDateRange.TabIndex = 194;
            this.groupControl_ExistDateRange.Text = "تعیین درخواست موجودی بر حسب تاریخ";
            // 
            // simpleButton_RefreshByExistDate
            // 
            this.simpleButton_RefreshByExistDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshByExistDate.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshByExistDate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshByExistDate.ImageOptions.Image")));
            this.simpleButton_RefreshByExistDate.Location = new System.Drawing.Point(3, 63);
            this.simpleButton_RefreshByExistDate.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_RefreshByExistDate.Name = "simpleButton_RefreshByExistDate";
            this.simpleButton_RefreshByExistDate.Size = new System.Drawing.Size(144, 27);
            this.simpleButton_RefreshByExistDate.TabIndex = 57;
            this.simpleButton_RefreshByExistDate.Text = "نوسازی لیست";
            this.simpleButton_RefreshByExistDate.Click += new System.EventHandler(this.simpleButton_RefreshByExistDate_Click);
            // 
            // dateEdit_ExistDate
            // 
            this.dateEdit_ExistDate.EditValue = null;
            this.dateEdit_ExistDate.Location = new System.Drawing.Point(3, 31);
            this.dateEdit_ExistDate.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit_ExistDate.Name = "dateEdit_ExistDate";
            this.dateEdit_ExistDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ExistDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ExistDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_ExistDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ExistDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ExistDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ExistDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ExistDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ExistDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ExistDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ExistDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ExistDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ExistDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ExistDate.Size = new System.Drawing.Size(98, 20);
            this.dateEdit_ExistDate.TabIndex = 54;
            // 
            // radioGroup_ExistDateRange
            // 
            this.radioGroup_ExistDateRange.Location = new System.Drawing.Point(106, 23);
            this.radioGroup_ExistDateRange.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_ExistDateRange.Name = "radioGroup_ExistDateRange";
            this.radioGroup_ExistDateRange.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_ExistDateRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ExistDateRange.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ExistDateRange.Properties.Columns = 2;
            this.radioGroup_ExistDateRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تاریخ فعلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تاریخ خاص")});
            this.radioGroup_ExistDateRange.Size = new System.Drawing.Size(157, 36);
            this.radioGroup_ExistDateRange.TabIndex = 53;
            this.radioGroup_ExistDateRange.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ExistDateRange_SelectedIndexChanged);
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(623, 34);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_Anbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(138, 20);
            this.lookUpEdit_Anbar.TabIndex = 189;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            this.lookUpEdit_Anbar.EditValueChanged += new System.EventHandler(this.lookUpEdit_Anbar_EditValueChanged);
            // 
            // labelControl_SabtDate
            // 
            this.labelControl_SabtDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SabtDate.Appearance.Options.UseFont = true;
            this.labelControl_SabtDate.Location = new System.Drawing.Point(102, 24);
            this.labelControl_SabtDate.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SabtDate.Name = "labelControl_SabtDate";
            this.labelControl_SabtDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_SabtDate.TabIndex = 187;
            this.labelControl_SabtDate.Text = "تاریخ ثبت :";
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point(765, 37);
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size(56, 13);
            this.labelControl_Anbar.TabIndex = 186;
            this.labelControl_Anbar.Text = "انتخاب انبار :";
            // 
            // simpleButton_Continue
            // 
            this.simpleButton_Continue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Continue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Continue.Appearance.Options.UseFont = true;
            this.simpleButton_Continue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Continue.ImageOptions.Image")));
            this.simpleButton_Continue.Location = new System.Drawing.Point(623, 59);
            this.simpleButton_Continue.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Continue.Name = "simpleButton_Continue";
            this.simpleButton_Continue.Size = new System.Drawing.Size(88, 36);
            this.simpleButton_Continue.TabIndex = 179;
            this.simpleButton_Continue.Text = "ادامه";
            this.simpleButton_Continue.Click += new System.EventHandler(this.simpleButton_Continue_Click);
            // 
            // simpleButton_Tajmi
            // 
            this.simpleButton_Tajmi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Tajmi.Appearance.Options.UseFont = true;
            this.simpleButton_Tajmi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Tajmi.ImageOptions.Image")));
            this.simpleButton_Tajmi.Location = new System.Drawing.Point(276, 6);
            this.simpleButton_Tajmi.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Tajmi.Name = "simpleButton_Tajmi";
            this.simpleButton_Tajmi.Size = new System.Drawing.Size(174, 45);
            this.simpleButton_Tajmi.TabIndex = 58;
            this.simpleButton_Tajmi.Text = "جمع کالاهای مشابه";
            this.simpleButton_Tajmi.Click += new System.EventHandler(this.simpleButton_Tajmi_Click);
            // 
            // panelControl_Description
            // 
            this.panelControl_Description.Controls.Add(this.textEdit_Description);
            this.panelControl_Description.Controls.Add(this.labelControl_Description);
            this.panelControl_Description.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Description.Location = new System.Drawing.Point(0, 462);
            this.panelControl_Description.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl_Description.Name = "panelControl_Description";
            this.panelControl_Description.Size = new System.Drawing.Size(832, 36);
            this.panelControl_Description.TabIndex = 189;
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Description.Location = new System.Drawing.Point(9, 8);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.Size = new System.Drawing.Size(759, 20);
            this.textEdit_Description.TabIndex = 196;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(774, 11);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 195;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            bar1});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barButtonItem_PreInvoiceToInvoice,
            barSubItem1,
            barButtonItem_ConvertAndroidInvoiceToInvoice,
            barSubItem_EstelamPrice,
            barButtonItem_EstelamPriceF,
            barButtonItem_EstelamPriceK,
            barButtonItem_EstelamPriceFCustomer,
            barButtonItem_EstelamPriceKCustomer,
            barButtonItem_SelectVaseteh,
            barButtonItem_DelOneRow,
            barButtonItem_DelAllRow,
            barButtonItem5,
            barButtonItem_SoftwareSetting,
            barButtonItem_PrintBarcode,
            barButtonItem_ChangeSpecificationOfProduct,
            barButtonItem_DefineInOtherAnbar,
            barButtonItem_Calculator,
            barButtonItem_Kardex,
            barButtonItem_GetProductListFromExcellFile,
            barSubItem_ReplaceRow,
            barButtonItem_GotoFirstRow,
            barButtonItem_GotoLastRow,
            barButtonItem_GotoCustomRow,
            barSubItem3,
            barSubItem_LoadFrom,
            barButtonItem_LoadFromExcell,
            barButtonItem_PriceValueChange,
            barButtonItem_TakhfifPercentChange,
            barButtonItem_TakhfifValueChange,
            barButtonItem_LoadFromTextFile,
            barButtonItem_DiscountSatriForooshInAyyam,
            barButtonItem_PrintBarcodeListi,
            barButtonItem_GetInvoiceItemFromProductOrder,
            barButtonItem_GardeshMazadKasriItem,
            barButtonItem_GetProductCodeFromInvoiceTextFile,
            barButtonItem_PrintOfTicketDiscountList,
            barButtonItem_Sabegheh,
            barButtonItem_DecreaseFewInvoiceItem,
            barButtonItem_LoadFromSefareshChap,
            barButtonItem_MoienOfCustomer,
            barButtonItem_MoveUp,
            barButtonItem_MoveDown,
            barStaticItem1,
            barCheckItem_AutoFilterRow,
            barCheckItem_FindPanel,
            barCheckItem_GroupPanel,
            barButtonItem_RestoreToDefault,
            barButtonItem_PreviewGrid,
            barButtonItem_LoadFromOldAnbargardani,
            barButtonItem_LoadFromAndroidAnbargardani,
            barButtonItem_VorodAzListeKhas,
            barButtonItem_LoadFromHavalehByneAnbar,
            barButtonItem_AddShomareshNashodehWithZeroExist,
            barButtonItem_DelAllRowElseNegativeExist });
            barManager1.MaxItemId = 67;
            barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            barManager1.StatusBar = bar1;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Custom 2";
            // 
            // barCheckItem_AutoFilterRow
            // 
            barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            barCheckItem_AutoFilterRow.Id = 56;
            barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            barCheckItem_FindPanel.Id = 57;
            barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            barCheckItem_GroupPanel.Id = 58;
            barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            barButtonItem_RestoreToDefault.Id = 59;
            barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            barButtonItem_PreviewGrid.Id = 60;
            barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_PreviewGrid_ItemClick);
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "انبارگردانی";
            barStaticItem1.Id = 55;
            barStaticItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            barDockControlTop.Size = new System.Drawing.Size(832, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 553);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            barDockControlBottom.Size = new System.Drawing.Size(832, 43);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 553);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(832, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            barDockControlRight.Size = new System.Drawing.Size(0, 553);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            barButtonItem_PreInvoiceToInvoice.Id = 0;
            barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image")));
            barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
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
            barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image")));
            barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
            barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barSubItem_EstelamPrice
            // 
            barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            barSubItem_EstelamPrice.Id = 3;
            barSubItem_EstelamPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image")));
            barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceF),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceK)});
            barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            barButtonItem_EstelamPriceF.Id = 4;
            barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            barButtonItem_EstelamPriceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_EstelamPriceF_ItemClick);
            // 
            // barButtonItem_EstelamPriceK
            // 
            barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            barButtonItem_EstelamPriceK.Id = 5;
            barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            barButtonItem_EstelamPriceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_EstelamPriceK_ItemClick);
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            barButtonItem_EstelamPriceFCustomer.Id = 6;
            barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            barButtonItem_EstelamPriceKCustomer.Id = 7;
            barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            // 
            // barButtonItem_SelectVaseteh
            // 
            barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            barButtonItem_SelectVaseteh.Id = 9;
            barButtonItem_SelectVaseteh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image")));
            barButtonItem_SelectVaseteh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control));
            barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            // 
            // barButtonItem_DelOneRow
            // 
            barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            barButtonItem_DelOneRow.Id = 10;
            barButtonItem_DelOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            barButtonItem_DelOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_DelOneRow_ItemClick);
            // 
            // barButtonItem_DelAllRow
            // 
            barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            barButtonItem_DelAllRow.Id = 11;
            barButtonItem_DelAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image")));
            barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            barButtonItem_DelAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_DelAllRow_ItemClick);
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "معین طرف حساب";
            barButtonItem5.Id = 12;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem_SoftwareSetting
            // 
            barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            barButtonItem_SoftwareSetting.Id = 14;
            barButtonItem_SoftwareSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image")));
            barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            barButtonItem_SoftwareSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_SoftwareSetting_ItemClick);
            // 
            // barButtonItem_PrintBarcode
            // 
            barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            barButtonItem_PrintBarcode.Id = 15;
            barButtonItem_PrintBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image")));
            barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            barButtonItem_PrintBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_PrintBarcode_ItemClick);
            // 
            // barButtonItem_ChangeSpecificationOfProduct
            // 
            barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image")));
            barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            barButtonItem_ChangeSpecificationOfProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_ChangeSpecificationOfProduct_ItemClick);
            // 
            // barButtonItem_DefineInOtherAnbar
            // 
            barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            barButtonItem_DefineInOtherAnbar.Id = 17;
            barButtonItem_DefineInOtherAnbar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image")));
            barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            barButtonItem_DefineInOtherAnbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_DefineInOtherAnbar_ItemClick);
            // 
            // barButtonItem_Calculator
            // 
            barButtonItem_Calculator.Caption = "ماشین حساب";
            barButtonItem_Calculator.Id = 19;
            barButtonItem_Calculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Calculator.ImageOptions.Image")));
            barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control));
            barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            barButtonItem_Calculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_Calculator_ItemClick);
            // 
            // barButtonItem_Kardex
            // 
            barButtonItem_Kardex.Caption = "کاردکس کالا ";
            barButtonItem_Kardex.Id = 21;
            barButtonItem_Kardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Kardex.ImageOptions.Image")));
            barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control));
            barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            barButtonItem_Kardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_Kardex_ItemClick);
            // 
            // barButtonItem_GetProductListFromExcellFile
            // 
            barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            barButtonItem_GetProductListFromExcellFile.Id = 24;
            barButtonItem_GetProductListFromExcellFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductListFromExcellFile.ImageOptions.Image")));
            barButtonItem_GetProductListFromExcellFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            barButtonItem_GetProductListFromExcellFile.Name = "barButtonItem_GetProductListFromExcellFile";
            // 
            // barSubItem_ReplaceRow
            // 
            barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            barSubItem_ReplaceRow.Id = 25;
            barSubItem_ReplaceRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image")));
            barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoFirstRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoLastRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoCustomRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoveDown)});
            barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            // 
            // barButtonItem_GotoFirstRow
            // 
            barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            barButtonItem_GotoFirstRow.Id = 26;
            barButtonItem_GotoFirstRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image")));
            barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            barButtonItem_GotoFirstRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_GotoFirstRow_ItemClick);
            // 
            // barButtonItem_GotoLastRow
            // 
            barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            barButtonItem_GotoLastRow.Id = 27;
            barButtonItem_GotoLastRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image")));
            barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            barButtonItem_GotoLastRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_GotoLastRow_ItemClick);
            // 
            // barButtonItem_GotoCustomRow
            // 
            barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            barButtonItem_GotoCustomRow.Id = 28;
            barButtonItem_GotoCustomRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image")));
            barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            barButtonItem_GotoCustomRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_GotoCustomRow_ItemClick);
            // 
            // barButtonItem_MoveUp
            // 
            barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            barButtonItem_MoveUp.Id = 52;
            barButtonItem_MoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image")));
            barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            barButtonItem_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_MoveUp_ItemClick);
            // 
            // barButtonItem_MoveDown
            // 
            barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            barButtonItem_MoveDown.Id = 53;
            barButtonItem_MoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image")));
            barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            barButtonItem_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_MoveDown_ItemClick);
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            barSubItem3.Id = 29;
            barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem_LoadFrom
            // 
            barSubItem_LoadFrom.Caption = "فراخوانی از ...";
            barSubItem_LoadFrom.Id = 35;
            barSubItem_LoadFrom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_LoadFrom.ImageOptions.Image")));
            barSubItem_LoadFrom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_LoadFromExcell),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_LoadFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_LoadFromOldAnbargardani),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_LoadFromAndroidAnbargardani),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_VorodAzListeKhas),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_LoadFromHavalehByneAnbar)});
            barSubItem_LoadFrom.Name = "barSubItem_LoadFrom";
            // 
            // barButtonItem_LoadFromExcell
            // 
            barButtonItem_LoadFromExcell.Caption = "فراخوانی از فایل اکسل";
            barButtonItem_LoadFromExcell.Id = 36;
            barButtonItem_LoadFromExcell.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromExcell.ImageOptions.Image")));
            barButtonItem_LoadFromExcell.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_LoadFromExcell.Name = "barButtonItem_LoadFromExcell";
            barButtonItem_LoadFromExcell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_LoadFromExcell_ItemClick);
            // 
            // barButtonItem_LoadFromTextFile
            // 
            barButtonItem_LoadFromTextFile.Caption = "فراخوانی از فایل متنی";
            barButtonItem_LoadFromTextFile.Id = 40;
            barButtonItem_LoadFromTextFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromTextFile.ImageOptions.Image")));
            barButtonItem_LoadFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_LoadFromTextFile.Name = "barButtonItem_LoadFromTextFile";
            barButtonItem_LoadFromTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_LoadFromTextFile_ItemClick);
            // 
            // barButtonItem_LoadFromOldAnbargardani
            // 
            barButtonItem_LoadFromOldAnbargardani.Caption = "فراخوانی از انبارگردانی ثبت شده قبلی";
            barButtonItem_LoadFromOldAnbargardani.Id = 61;
            barButtonItem_LoadFromOldAnbargardani.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromOldAnbargardani.ImageOptions.Image")));
            barButtonItem_LoadFromOldAnbargardani.Name = "barButtonItem_LoadFromOldAnbargardani";
            barButtonItem_LoadFromOldAnbargardani.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_LoadFromOldAnbargardani_ItemClick);
            // 
            // barButtonItem_LoadFromAndroidAnbargardani
            // 
            barButtonItem_LoadFromAndroidAnbargardani.Caption = "فراخوانی از فایلهای انبارگردانی ارسالی اندروید";
            barButtonItem_LoadFromAndroidAnbargardani.Id = 62;
            barButtonItem_LoadFromAndroidAnbargardani.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromAndroidAnbargardani.ImageOptions.Image")));
            barButtonItem_LoadFromAndroidAnbargardani.Name = "barButtonItem_LoadFromAndroidAnbargardani";
            barButtonItem_LoadFromAndroidAnbargardani.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_LoadFromAndroidAnbargardani_ItemClick);
            // 
            // barButtonItem_VorodAzListeKhas
            // 
            barButtonItem_VorodAzListeKhas.Caption = "فراخوانی از لیست خاص";
            barButtonItem_VorodAzListeKhas.Id = 63;
            barButtonItem_VorodAzListeKhas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_VorodAzListeKhas.ImageOptions.Image")));
            barButtonItem_VorodAzListeKhas.Name = "barButtonItem_VorodAzListeKhas";
            barButtonItem_VorodAzListeKhas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_VorodAzListeKhas_ItemClick);
            // 
            // barButtonItem_LoadFromHavalehByneAnbar
            // 
            barButtonItem_LoadFromHavalehByneAnbar.Caption = "حواله بین انبار خاص";
            barButtonItem_LoadFromHavalehByneAnbar.Id = 64;
            barButtonItem_LoadFromHavalehByneAnbar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromHavalehByneAnbar.ImageOptions.Image")));
            barButtonItem_LoadFromHavalehByneAnbar.Name = "barButtonItem_LoadFromHavalehByneAnbar";
            barButtonItem_LoadFromHavalehByneAnbar.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            barButtonItem_LoadFromHavalehByneAnbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_LoadFromHavalehByneAnbar_ItemClick);
            // 
            // barButtonItem_PriceValueChange
            // 
            barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            barButtonItem_PriceValueChange.Id = 37;
            barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            barButtonItem_TakhfifPercentChange.Id = 38;
            barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            // 
            // barButtonItem_TakhfifValueChange
            // 
            barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            barButtonItem_TakhfifValueChange.Id = 39;
            barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            // 
            // barButtonItem_DiscountSatriForooshInAyyam
            // 
            barButtonItem_DiscountSatriForooshInAyyam.Caption = "تخفیف سطری فروش در ایام ویژه";
            barButtonItem_DiscountSatriForooshInAyyam.Id = 41;
            barButtonItem_DiscountSatriForooshInAyyam.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DiscountSatriForooshInAyyam.ImageOptions.Image")));
            barButtonItem_DiscountSatriForooshInAyyam.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
            barButtonItem_DiscountSatriForooshInAyyam.Name = "barButtonItem_DiscountSatriForooshInAyyam";
            // 
            // barButtonItem_PrintBarcodeListi
            // 
            barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            barButtonItem_PrintBarcodeListi.Id = 42;
            barButtonItem_PrintBarcodeListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image")));
            barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            barButtonItem_PrintBarcodeListi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_PrintBarcodeListi_ItemClick);
            // 
            // barButtonItem_GetInvoiceItemFromProductOrder
            // 
            barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            barButtonItem_GetInvoiceItemFromProductOrder.Id = 43;
            barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image")));
            barButtonItem_GetInvoiceItemFromProductOrder.Name = "barButtonItem_GetInvoiceItemFromProductOrder";
            // 
            // barButtonItem_GardeshMazadKasriItem
            // 
            barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            barButtonItem_GardeshMazadKasriItem.Id = 44;
            barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image")));
            barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            // 
            // barButtonItem_GetProductCodeFromInvoiceTextFile
            // 
            barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "فراخوانی اقلام از فایل متنی";
            barButtonItem_GetProductCodeFromInvoiceTextFile.Id = 45;
            barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image")));
            barButtonItem_GetProductCodeFromInvoiceTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            barButtonItem_GetProductCodeFromInvoiceTextFile.Name = "barButtonItem_GetProductCodeFromInvoiceTextFile";
            // 
            // barButtonItem_PrintOfTicketDiscountList
            // 
            barButtonItem_PrintOfTicketDiscountList.Caption = "چاپ گروهی برگه تخفیف کالا";
            barButtonItem_PrintOfTicketDiscountList.Id = 46;
            barButtonItem_PrintOfTicketDiscountList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintOfTicketDiscountList.ImageOptions.Image")));
            barButtonItem_PrintOfTicketDiscountList.Name = "barButtonItem_PrintOfTicketDiscountList";
            // 
            // barButtonItem_Sabegheh
            // 
            barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            barButtonItem_Sabegheh.Id = 47;
            barButtonItem_Sabegheh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image")));
            barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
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
            barButtonItem_LoadFromSefareshChap.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromSefareshChap.ImageOptions.Image")));
            barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            // 
            // barButtonItem_MoienOfCustomer
            // 
            barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            barButtonItem_MoienOfCustomer.Id = 50;
            barButtonItem_MoienOfCustomer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image")));
            barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            // 
            // barButtonItem_AddShomareshNashodehWithZeroExist
            // 
            barButtonItem_AddShomareshNashodehWithZeroExist.Caption = "افزودن کالاهای دارای موجودی شمارش نشده با شمارش صفر";
            barButtonItem_AddShomareshNashodehWithZeroExist.Id = 65;
            barButtonItem_AddShomareshNashodehWithZeroExist.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_AddShomareshNashodehWithZeroExist.ImageOptions.Image")));
            barButtonItem_AddShomareshNashodehWithZeroExist.Name = "barButtonItem_AddShomareshNashodehWithZeroExist";
            barButtonItem_AddShomareshNashodehWithZeroExist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_AddShomareshNashodehWithZeroExist_ItemClick);
            // 
            // barButtonItem_DelAllRowElseNegativeExist
            // 
            barButtonItem_DelAllRowElseNegativeExist.Caption = "حذف همه سطرها بجز موجودی منفی ها";
            barButtonItem_DelAllRowElseNegativeExist.Id = 66;
            barButtonItem_DelAllRowElseNegativeExist.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRowElseNegativeExist.ImageOptions.Image")));
            barButtonItem_DelAllRowElseNegativeExist.Name = "barButtonItem_DelAllRowElseNegativeExist";
            barButtonItem_DelAllRowElseNegativeExist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_DelAllRowElseNegativeExist_ItemClick);
            // 
            // barcodePrint_DataSet1
            // 
            this.barcodePrint_DataSet1.DataSetName = "جدول اطلاعات کالا";
            this.barcodePrint_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReport_BarcodeLablePrint
            // 
            this.stiReport_BarcodeLablePrint.CookieContainer = null;
            this.stiReport_BarcodeLablePrint.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_BarcodeLablePrint.Key = "f4f9fcb0e19a40bf9b3f7a41ae20afe8";
            this.stiReport_BarcodeLablePrint.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_BarcodeLablePrint.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_BarcodeLablePrint.ReportAlias = "Report";
            this.stiReport_BarcodeLablePrint.ReportGuid = "edb394d271db4ebb901f6840ffa49771";
            this.stiReport_BarcodeLablePrint.ReportName = "Report";
            this.stiReport_BarcodeLablePrint.ReportSource = ((string)(resources.GetObject("stiReport_BarcodeLablePrint.ReportSource")));
            this.stiReport_BarcodeLablePrint.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_BarcodeLablePrint.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_BarcodeLablePrint.StoreImagesInResources = true;
            this.stiReport_BarcodeLablePrint.UseProgressInThread = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Location = new System.Drawing.Point(0, 124);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(832, 338);
            this.gridControl1.TabIndex = 194;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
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
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelAllRowElseNegativeExist),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_LoadFrom),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcodeListi),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_AddShomareshNashodehWithZeroExist)});
            this.popupMenu1.Manager = barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popupContainerControl_ProductCode
            // 
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl1);
            this.popupContainerControl_ProductCode.Location = new System.Drawing.Point(192, 155);
            this.popupContainerControl_ProductCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.popupContainerControl_ProductCode.Size = new System.Drawing.Size(425, 268);
            this.popupContainerControl_ProductCode.TabIndex = 199;
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            this.gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_PopupContainerEdit_ProductCode.Location = new System.Drawing.Point(0, 52);
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            this.gridControl_PopupContainerEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_PopupContainerEdit_ProductCode.Size = new System.Drawing.Size(425, 166);
            this.gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator);
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_ProductCode_KeyDown);
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += new System.EventHandler(this.gridView_PopupContainerEdit_ProductCode_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(425, 52);
            this.panelControl2.TabIndex = 15;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(153, 17);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(174, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(343, 20);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 218);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(425, 50);
            this.panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image")));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(4, 7);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(120, 39);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            // 
            // AnbarGardaniForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 596);
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl_Description);
            this.Controls.Add(this.groupControl_1Printer);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.MinimumSize = new System.Drawing.Size(787, 529);
            this.Name = "AnbarGardaniForm";
            this.Text = "AnbarGardaniForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnbarGardaniForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnbarGardaniForm_FormClosed);
            this.Load += new System.EventHandler(this.AnbarGardaniForm_Load);
            this.Controls.SetChildIndex(barDockControlTop, 0);
            this.Controls.SetChildIndex(barDockControlBottom, 0);
            this.Controls.SetChildIndex(barDockControlRight, 0);
            this.Controls.SetChildIndex(barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_1Printer, 0);
            this.Controls.SetChildIndex(this.panelControl_Description, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.popupContainerControl_ProductCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).EndInit();
            this.groupControl_1Printer.ResumeLayout(false);
            this.groupControl_1Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SabtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExistDateRange)).EndInit();
            this.groupControl_ExistDateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ExistDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ExistDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ExistDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Description)).EndInit();
            this.panelControl_Description.ResumeLayout(false);
            this.panelControl_Description.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePrint_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
            this.popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }
}
