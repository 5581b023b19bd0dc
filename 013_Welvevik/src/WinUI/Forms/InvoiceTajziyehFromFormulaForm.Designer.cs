using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraLayout.Utils;


namespace Welvevik.WinUI.Forms
{
    partial class InvoiceTajziyehFromFormulaForm
    {
        /// <summary>
        /// Creates the form's controls (the fields the form declares), places them and wires the
        /// handlers the form holds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl_BottomInvoice = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Comment = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Comment = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_SubName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MainName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AnbarName = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_PhiMavadAvvaliyeh = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_PhiMavadAvvaliyeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Exist = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Exist = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UOMName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UOMName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PurchasePrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PurchasePrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TedadTolidi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TedadTolidi = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Product = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Product = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem_TitleText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_PreInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceFCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceKCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromListMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectVaseteh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductListFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ColumnValueChange = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_FewColChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PriceValueChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeDarsadasiFewCol = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifPercentChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifValueChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DiscountSatriForooshInAyyam = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetInvoiceItemFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromInvoiceTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LoadFromSefareshChap = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.imageList_Menu = new System.Windows.Forms.ImageList();
            this.toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController(this.components);
            this.checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.stiReport_InvoiceTolid_J_Fromformul = new Stimulsoft.Report.StiReport();
            this.SuspendLayout();
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.barManager1.Form = this;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barSubItem_EstelamPrice, this.barButtonItem_EstelamPriceF, this.barButtonItem_EstelamPriceK, this.barSubItem_ReplaceRow, this.barButtonItem_GotoFirstRow, this.barButtonItem_GotoLastRow, this.barButtonItem_GotoCustomRow, this.barButtonItem_MoveUp, this.barButtonItem_MoveDown, this.barButtonItem_SoftwareSetting, this.barButtonItem_PrintBarcode, this.barButtonItem_ChangeSpecificationOfProduct, this.barButtonItem_DefineInOtherAnbar, this.barButtonItem_Calculator, this.barButtonItem_Kardex, this.barButtonItem_DelRowComment, this.barButtonItem_PrintBarcodeListi, this.barStaticItem_TitleText, this.barStaticItem_Today, this.barStaticItem_UserName, this.barButtonItem_PreInvoiceToInvoice, this.barSubItem1, this.barButtonItem_ConvertAndroidInvoiceToInvoice, this.barButtonItem_EstelamPriceFCustomer, this.barButtonItem_EstelamPriceKCustomer, this.barButtonItem_SelectFromListMenu, this.barButtonItem_SelectVaseteh, this.barButtonItem_DelOneRow, this.barButtonItem_DelAllRow, this.barButtonItem5, this.barButtonItem6, this.barButtonItem_GetProductCodeFromTextFile, this.barButtonItem_GetProductListFromExcellFile, this.barSubItem3, this.barButtonItem21, this.barButtonItem22, this.barButtonItem23, this.barButtonItem24, this.barButtonItem25, this.barSubItem_ColumnValueChange, this.barButtonItem_FewColChange, this.barButtonItem_PriceValueChange, this.barButtonItem_ChangeDarsadasiFewCol, this.barButtonItem_TakhfifPercentChange, this.barButtonItem_TakhfifValueChange, this.barButtonItem_DiscountSatriForooshInAyyam, this.barButtonItem_GetInvoiceItemFromProductOrder, this.barButtonItem_GardeshMazadKasriItem, this.barButtonItem_GetProductCodeFromInvoiceTextFile, this.barButtonItem_Sabegheh, this.barButtonItem_DecreaseFewInvoiceItem, this.barButtonItem_LoadFromSefareshChap, this.barButtonItem_MoienOfCustomer, this.barButtonItem1, this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid });
            this.bar1.BarName = "bar1";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] { this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid, this.barStaticItem_TitleText, this.barStaticItem_Today, this.barStaticItem_UserName });
            this.popupMenu1.Manager = this.barManager1;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.labelControl_Anbar.Location = new System.Drawing.Point(8, 8);
            this.labelControl_Anbar.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_Anbar);
            this.textEdit_AnbarName.Location = new System.Drawing.Point(104, 8);
            this.textEdit_AnbarName.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.textEdit_AnbarName);
            this.labelControl_MainGroup.Location = new System.Drawing.Point(270, 8);
            this.labelControl_MainGroup.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_MainGroup);
            this.textEdit_MainName.Location = new System.Drawing.Point(366, 8);
            this.textEdit_MainName.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.textEdit_MainName);
            this.labelControl_SubGroup.Location = new System.Drawing.Point(532, 8);
            this.labelControl_SubGroup.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_SubGroup);
            this.textEdit_SubName.Location = new System.Drawing.Point(8, 38);
            this.textEdit_SubName.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.textEdit_SubName);
            this.labelControl_Product.Location = new System.Drawing.Point(174, 38);
            this.labelControl_Product.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_Product);
            this.lookUpEdit_Product.Location = new System.Drawing.Point(270, 38);
            this.lookUpEdit_Product.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.lookUpEdit_Product);
            this.simpleButton_Product.Location = new System.Drawing.Point(436, 38);
            this.simpleButton_Product.Size = new System.Drawing.Size(28, 22);
            this.panelControl1.Controls.Add(this.simpleButton_Product);
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(470, 38);
            this.labelControl_InvoiceDate.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_InvoiceDate);
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(566, 38);
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.dateEdit_InvoiceDate);
            this.labelControl_TedadTolidi.Location = new System.Drawing.Point(8, 68);
            this.labelControl_TedadTolidi.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_TedadTolidi);
            this.textEdit_TedadTolidi.Location = new System.Drawing.Point(104, 68);
            this.textEdit_TedadTolidi.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.textEdit_TedadTolidi);
            this.labelControl_UOMName.Location = new System.Drawing.Point(270, 68);
            this.labelControl_UOMName.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_UOMName);
            this.textEdit_UOMName.Location = new System.Drawing.Point(366, 68);
            this.textEdit_UOMName.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.textEdit_UOMName);
            this.labelControl_Exist.Location = new System.Drawing.Point(532, 68);
            this.labelControl_Exist.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_Exist);
            this.textEdit_Exist.Location = new System.Drawing.Point(8, 98);
            this.textEdit_Exist.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.textEdit_Exist);
            this.labelControl_PurchasePrice.Location = new System.Drawing.Point(174, 98);
            this.labelControl_PurchasePrice.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_PurchasePrice);
            this.textEdit_PurchasePrice.Location = new System.Drawing.Point(270, 98);
            this.textEdit_PurchasePrice.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.textEdit_PurchasePrice);
            this.labelControl_PhiMavadAvvaliyeh.Location = new System.Drawing.Point(436, 98);
            this.labelControl_PhiMavadAvvaliyeh.Size = new System.Drawing.Size(90, 22);
            this.panelControl1.Controls.Add(this.labelControl_PhiMavadAvvaliyeh);
            this.comboBoxEdit_PhiMavadAvvaliyeh.Location = new System.Drawing.Point(532, 98);
            this.comboBoxEdit_PhiMavadAvvaliyeh.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.comboBoxEdit_PhiMavadAvvaliyeh);
            this.panelControl1.Height = 138;
            this.labelControl_Comment.Location = new System.Drawing.Point(8, 8);
            this.labelControl_Comment.Size = new System.Drawing.Size(90, 22);
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_Comment);
            this.textEdit_Comment.Location = new System.Drawing.Point(104, 8);
            this.textEdit_Comment.Size = new System.Drawing.Size(160, 22);
            this.panelControl_BottomInvoice.Controls.Add(this.textEdit_Comment);
            this.panelControl_BottomInvoice.Height = 48;
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(270, 16);
            this.checkEdit_PrintInvoice.Size = new System.Drawing.Size(160, 22);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoice);
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            this.labelControl_Comment.Name = "labelControl_Comment";
            this.textEdit_Comment.Name = "textEdit_Comment";
            this.panelControl1.Name = "panelControl1";
            this.textEdit_SubName.Name = "textEdit_SubName";
            this.textEdit_MainName.Name = "textEdit_MainName";
            this.textEdit_AnbarName.Name = "textEdit_AnbarName";
            this.comboBoxEdit_PhiMavadAvvaliyeh.Name = "comboBoxEdit_PhiMavadAvvaliyeh";
            this.labelControl_PhiMavadAvvaliyeh.Name = "labelControl_PhiMavadAvvaliyeh";
            this.textEdit_Exist.Name = "textEdit_Exist";
            this.labelControl_Exist.Name = "labelControl_Exist";
            this.textEdit_UOMName.Name = "textEdit_UOMName";
            this.labelControl_UOMName.Name = "labelControl_UOMName";
            this.textEdit_PurchasePrice.Name = "textEdit_PurchasePrice";
            this.labelControl_PurchasePrice.Name = "labelControl_PurchasePrice";
            this.textEdit_TedadTolidi.Name = "textEdit_TedadTolidi";
            this.labelControl_TedadTolidi.Name = "labelControl_TedadTolidi";
            this.simpleButton_Product.Name = "simpleButton_Product";
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.labelControl_Product.Name = "labelControl_Product";
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlRight.Name = "barDockControlRight";
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            this.gridControl1.Name = "gridControl1";
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.panelControl1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.gridControl1.BringToFront();
            this.Load += this.InvoiceTajziyehFromFormulaForm_Load;
            this.lookUpEdit_Product.QueryPopUp += this.lookUpEdit_Product_QueryPopUp;
            this.lookUpEdit_Product.EditValueChanged += this.lookUpEdit_Product_EditValueChanged;
            this.textEdit_TedadTolidi.KeyPress += this.textEdit_TedadTolidi_KeyPress;
            this.textEdit_TedadTolidi.EditValueChanged += this.textEdit_TedadTolidi_EditValueChanged;
            this.comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndexChanged += this.comboBoxEdit_PhiMavadAvvaliyeh_SelectedIndexChanged;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.lookUpEdit_Product.KeyPress += this.lookUpEdit_Product_KeyPress;
            this.simpleButton_Product.Click += this.simpleButton_Product_Click;
            this.FormClosed += this.InvoiceTajziyehFromFormulaForm_FormClosed;
            this.FormClosing += this.InvoiceTajziyehFromFormulaForm_FormClosing;
            this.simpleButton_Taeed.Click += this.simpleButton_Taeed_Click;
            this.barButtonItem_EstelamPriceF.ItemClick += this.barButtonItem_EstelamPriceF_ItemClick;
            this.barButtonItem_EstelamPriceK.ItemClick += this.barButtonItem_EstelamPriceK_ItemClick;
            this.barButtonItem_GotoFirstRow.ItemClick += this.barButtonItem_GotoFirstRow_ItemClick;
            this.barButtonItem_GotoLastRow.ItemClick += this.barButtonItem_GotoLastRow_ItemClick;
            this.barButtonItem_GotoCustomRow.ItemClick += this.barButtonItem_GotoCustomRow_ItemClick;
            this.barButtonItem_MoveUp.ItemClick += this.barButtonItem_MoveUp_ItemClick;
            this.barButtonItem_MoveDown.ItemClick += this.barButtonItem_MoveDown_ItemClick;
            this.barButtonItem_SoftwareSetting.ItemClick += this.barButtonItem_SoftwareSetting_ItemClick;
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += this.barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            this.barButtonItem_DefineInOtherAnbar.ItemClick += this.barButtonItem_DefineInOtherAnbar_ItemClick;
            this.barButtonItem_Calculator.ItemClick += this.barButtonItem_Calculator_ItemClick;
            this.barButtonItem_Kardex.ItemClick += this.barButtonItem_Kardex_ItemClick;
            this.barButtonItem_DelRowComment.ItemClick += this.barButtonItem_DelRowComment_ItemClick;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
            this.barCheckItem_FindPanel.CheckedChanged += this.barCheckItem_FindPanel_CheckedChanged;
            this.barCheckItem_GroupPanel.CheckedChanged += this.barCheckItem_GroupPanel_CheckedChanged;
            this.barButtonItem_RestoreToDefault.ItemClick += this.barButtonItem_RestoreToDefault_ItemClick;
            this.barButtonItem_PreviewGrid.ItemClick += this.barButtonItem_PreviewGrid_ItemClick;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.gridView1.CustomDrawFooterCell += this.gridView1_CustomDrawFooterCell;
            this.labelControl_Anbar.Text = "انبار :";
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            this.labelControl_SubGroup.Text = "گروه فرعی :";
            this.labelControl_Product.Text = "نام کالا :";
            this.simpleButton_Product.Text = "...";
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            this.labelControl_TedadTolidi.Text = "تعداد تجزیه :";
            this.labelControl_UOMName.Text = "واحد سنجش :";
            this.labelControl_Exist.Text = "مقدار موجودی فعلی کالا :";
            this.labelControl_PurchasePrice.Text = "قیمت خرید :";
            this.labelControl_PhiMavadAvvaliyeh.Text = "فی مواد اولیه :";
            this.labelControl_Comment.Text = "توضیحات :";
            this.comboBoxEdit_PhiMavadAvvaliyeh.Properties.Items.AddRange(new object[] { "میانگین قیمت خرید", "آخرین قیمت خرید" });
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            InvoiceFormDesign.SharedTexts(this);
            this.ClientSize = new System.Drawing.Size(950, 600);
            this.Name = "InvoiceTajziyehFromFormulaForm";
            DesignerParts.Flow(this.panelControl1, this.panelControl_BottomInvoice);
            this.ResumeLayout(false);
        }

        private stiDataSet.InvoiceTolid_J_FromFormul_DataSet GetInvoiceTolid_J_FromFormulGridDtos(int invoice_TolidId)
        {
            stiDataSet.InvoiceTolid_J_FromFormul_DataSet myDS =
                new stiDataSet.InvoiceTolid_J_FromFormul_DataSet();
            int tolidFormulaId;

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @"SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                      dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_Tolid.Comment, 
                      dbo.Users.UserName,dbo.Invoice_Tolid.TolidFormulaId

FROM         dbo.Invoice_Tolid INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId

WHERE     (dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);

                    try
                    {
                        conn.Open();


                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;

                            adapter.Fill(myDS, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return null;

                    }
                }
            }

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @" SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price, 
                      CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description, dbo.Invoice_TolidItem.BaseUOMId, 
                      dbo.Invoice_TolidItem.UOMId

FROM         dbo.Invoice_TolidItem INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId

WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);

                    try
                    {
                        conn.Open();


                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;

                            adapter.Fill(myDS, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    }
                }
            }

            DataTable headerTable = myDS.Tables["اطلاعات فاکتور"];
            if (headerTable == null || headerTable.Rows.Count == 0 ||
                headerTable.Rows[0]["TolidFormulaId"] == DBNull.Value)
                return null;
            tolidFormulaId = Convert.ToInt32(headerTable.Rows[0]["TolidFormulaId"]);

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @"SELECT     dbo.TolidFormula.TolidFormulaId,  dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,   
                      dbo.UOM.UOMName, dbo.TolidFormula.Comment, 
                      dbo.Users.UserName

FROM         dbo.TolidFormula INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId

WHERE     (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@TolidFormulaId", tolidFormulaId);

                    try
                    {
                        conn.Open();


                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;

                            adapter.Fill(myDS, "اطلاعات فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    }
                }
            }
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @" SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM,  
                      dbo.TolidFormulaItem.Description
FROM         dbo.TolidFormulaItem INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId

WHERE (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@TolidFormulaId", tolidFormulaId);

                    try
                    {
                        conn.Open();


                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;

                            adapter.Fill(myDS, "اطلاعات اقلام فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    }
                }
            }

            return myDS;
        }
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {

            GridSummaryItem gs = e.Info.SummaryItem;
            string str = "";
            switch (gs.SummaryType)
            {
                case SummaryItemType.Average:
                    str = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    str = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    str = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    str = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    str = "جمع = ";
                    break;
            }
            if (e.Info.Value == null) e.Info.Value = "";
            String myVal = e.Info.Value.ToString();

            String myRealValue = myVal;

            if (e.Column.ColumnType == typeof(decimal))
            {
                myRealValue = m_CommonDA.FixedMyNumber(myVal);
            }

            String newVal = string.Format("{0} {1}", str, myRealValue);

            e.Info.DisplayText = newVal;
        }



        #region Windows Form Designer generated code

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
        #endregion
    }
}
