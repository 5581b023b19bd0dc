namespace Welvevik.WinUI.Forms
{
    partial class InvoiceTajziyehNoFormulForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Anbar;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Product;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.TextEdit textEdit_TedadTolidi;
        private DevExpress.XtraEditors.TextEdit textEdit_UOMName;
        private DevExpress.XtraEditors.TextEdit textEdit_Exist;
        private DevExpress.XtraEditors.TextEdit textEdit_PurchasePrice;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_PhiMavadAvvaliyeh;
        private DevExpress.XtraEditors.TextEdit textEdit_Comment;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_TitleText;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EditAvePrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private Stimulsoft.Report.StiReport stiReport_InvoiceTolid_J_Noformul;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;

        /// <summary>
        /// Creates the form's controls: the header (warehouse, groups, product to break down, date,
        /// quantity), the items grid with its product-code search popup, the menu bar with the
        /// grid's context menu, and the print check box beside the confirm button. The grid's
        /// repository editors are made by DefinerepositoryItems once the grid has its columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Anbar = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_SubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Product = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_TedadTolidi = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_UOMName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Exist = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PurchasePrice = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_PhiMavadAvvaliyeh = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Comment = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem_TitleText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem { Caption = "استعلام قیمت" };
            this.barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem { Caption = "استعلام قیمت فروش" };
            this.barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem { Caption = "استعلام قیمت خرید" };
            this.barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem { Caption = "حذف ردیف" };
            this.barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem { Caption = "حذف همه ردیف ها" };
            this.barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem { Caption = "حذف توضیحات ردیف" };
            this.barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem { Caption = "رفتن به اولین ردیف" };
            this.barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem { Caption = "رفتن به آخرین ردیف" };
            this.barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem { Caption = "رفتن به ردیف دلخواه" };
            this.barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem { Caption = "انتقال ردیف به بالا" };
            this.barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem { Caption = "انتقال ردیف به پایین" };
            this.barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem { Caption = "تنظیمات نرم افزار" };
            this.barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem { Caption = "تغییر مشخصات کالا" };
            this.barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem { Caption = "تعریف کالا در انبار دیگر" };
            this.barButtonItem_EditAvePrice = new DevExpress.XtraBars.BarButtonItem { Caption = "اصلاح میانگین قیمت خرید" };
            this.barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem { Caption = "ماشین حساب" };
            this.barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem { Caption = "کاردکس کالا" };
            this.barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem { Caption = "چاپ بارکد کالا" };
            this.barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem { Caption = "چاپ بارکد لیستی" };
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem { Caption = "سطر فیلتر" };
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem { Caption = "پنل جستجو" };
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem { Caption = "پنل گروه بندی" };
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem { Caption = "برگشت به تنظیمات پیش فرض" };
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem { Caption = "پیش نمایش" };
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.stiReport_InvoiceTolid_J_Noformul = new Stimulsoft.Report.StiReport();
            this.SuspendLayout();
            // Menu bar: the title and status captions are set in Load; the row commands are on
            // the grid's context menu.
            this.barManager1.Form = this;
            InvoiceTolidNoFormulHelper.BuildMenus(this.barManager1, this.bar1, this.barDockControlTop, this.popupMenu1,
                new DevExpress.XtraBars.BarItem[] { this.barStaticItem_TitleText, this.barSubItem_EstelamPrice, this.barButtonItem_SoftwareSetting, this.barButtonItem_Calculator, this.barButtonItem_PrintBarcodeListi, this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid, this.barStaticItem_Today, this.barStaticItem_UserName },
                this.barSubItem_EstelamPrice, new DevExpress.XtraBars.BarItem[] { this.barButtonItem_EstelamPriceF, this.barButtonItem_EstelamPriceK },
                new DevExpress.XtraBars.BarItem[] { this.barButtonItem_DelOneRow, this.barButtonItem_DelAllRow, this.barButtonItem_DelRowComment, this.barButtonItem_GotoFirstRow, this.barButtonItem_GotoLastRow, this.barButtonItem_GotoCustomRow, this.barButtonItem_MoveUp, this.barButtonItem_MoveDown, this.barButtonItem_Kardex, this.barButtonItem_ChangeSpecificationOfProduct, this.barButtonItem_DefineInOtherAnbar, this.barButtonItem_EditAvePrice, this.barButtonItem_PrintBarcode });
            // Header: warehouse, groups and the product broken down, each with its list button.
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 130;
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "انبار :", this.lookUpEdit_Anbar, this.simpleButton_Anbar, 0, 0);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "گروه اصلی :", this.lookUpEdit_MainGroup, this.simpleButton_MainGroup, 1, 0);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "گروه فرعی :", this.lookUpEdit_SubGroup, this.simpleButton_SubGroup, 2, 0);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "کالای تجزیه شده :", this.lookUpEdit_Product, this.simpleButton_Product, 0, 1);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "تاریخ :", this.dateEdit_InvoiceDate, null, 1, 1);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "تعداد تجزیه :", this.textEdit_TedadTolidi, null, 2, 1);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "واحد :", this.textEdit_UOMName, null, 0, 2);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "موجودی :", this.textEdit_Exist, null, 1, 2);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "قیمت خرید :", this.textEdit_PurchasePrice, null, 2, 2);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "قیمت مواد اولیه :", this.comboBoxEdit_PhiMavadAvvaliyeh, null, 0, 3);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "توضیحات :", this.textEdit_Comment, null, 1, 3);
            this.comboBoxEdit_PhiMavadAvvaliyeh.Properties.Items.AddRange(new object[] { "میانگین قیمت خرید", "آخرین قیمت خرید" });
            this.textEdit_UOMName.Properties.ReadOnly = true;
            this.textEdit_Exist.Properties.ReadOnly = true;
            this.textEdit_PurchasePrice.Properties.ReadOnly = true;
            // Items grid.
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // Product-code search popup of the code columns.
            InvoiceTolidNoFormulHelper.LayoutProductSearchPopup(this.popupContainerControl_ProductCode, this.labelControl_ProductCodeInpopupContainerControlProductCode, this.textEdit_ProductCodeInpopupContainerControlProductCode,
                this.textEdit_ProductCodeInpopupContainerControlProductName, this.simpleButton_PopupContainerEdit_ProductCode_Taeed, this.gridControl_PopupContainerEdit_ProductCode, this.gridView_PopupContainerEdit_ProductCode);
            // Bottom panel (the base form's): print after saving, beside the confirm button, which
            // saves without closing the form on its own.
            this.checkEdit_PrintInvoice.Text = "چاپ فاکتور";
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(270, 16);
            this.checkEdit_PrintInvoice.Size = new System.Drawing.Size(160, 22);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoice);
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.Click += this.simpleButton_Taeed_Click;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlTop);
            this.gridControl1.BringToFront();
            this.Load += this.InvoiceTajziyehNoFormulForm_Load;
            this.lookUpEdit_MainGroup.QueryPopUp += this.lookUpEdit_MainGroup_QueryPopUp;
            this.lookUpEdit_Anbar.QueryPopUp += this.lookUpEdit_Anbar_QueryPopUp;
            this.lookUpEdit_SubGroup.QueryPopUp += this.lookUpEdit_SubGroup_QueryPopUp;
            this.lookUpEdit_Product.QueryPopUp += this.lookUpEdit_Product_QueryPopUp;
            this.textEdit_TedadTolidi.KeyPress += this.textEdit_TedadTolidi_KeyPress;
            this.lookUpEdit_Anbar.EditValueChanged += this.lookUpEdit_Anbar_EditValueChanged;
            this.lookUpEdit_MainGroup.EditValueChanged += this.lookUpEdit_MainGroup_EditValueChanged;
            this.lookUpEdit_SubGroup.EditValueChanged += this.lookUpEdit_SubGroup_EditValueChanged;
            this.lookUpEdit_Product.EditValueChanged += this.lookUpEdit_Product_EditValueChanged;
            this.lookUpEdit_Anbar.KeyPress += this.lookUpEdit_Anbar_KeyPress;
            this.simpleButton_Anbar.Click += this.simpleButton_Anbar_Click;
            this.lookUpEdit_MainGroup.KeyPress += this.lookUpEdit_MainGroup_KeyPress;
            this.simpleButton_MainGroup.Click += this.simpleButton_MainGroup_Click;
            this.lookUpEdit_SubGroup.KeyPress += this.lookUpEdit_SubGroup_KeyPress;
            this.simpleButton_SubGroup.Click += this.simpleButton_SubGroup_Click;
            this.lookUpEdit_Product.KeyPress += this.lookUpEdit_Product_KeyPress;
            this.simpleButton_Product.Click += this.simpleButton_Product_Click;
            this.textEdit_TedadTolidi.EditValueChanged += this.textEdit_TedadTolidi_EditValueChanged;
            this.textEdit_TedadTolidi.Validating += this.textEdit_TedadTolidi_Validating;
            this.FormClosed += this.InvoiceTajziyehNoFormulForm_FormClosed;
            this.FormClosing += this.InvoiceTajziyehNoFormulForm_FormClosing;
            this.comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndexChanged += this.comboBoxEdit_PhiMavadAvvaliyeh_SelectedIndexChanged;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.gridView1.ShownEditor += this.gridView1_ShownEditor;
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.barButtonItem_EstelamPriceF.ItemClick += this.barButtonItem_EstelamPriceF_ItemClick;
            this.barButtonItem_EstelamPriceK.ItemClick += this.barButtonItem_EstelamPriceK_ItemClick;
            this.barButtonItem_DelOneRow.ItemClick += this.barButtonItem_DelOneRow_ItemClick;
            this.barButtonItem_DelAllRow.ItemClick += this.barButtonItem_DelAllRow_ItemClick;
            this.barButtonItem_GotoFirstRow.ItemClick += this.barButtonItem_GotoFirstRow_ItemClick;
            this.barButtonItem_GotoLastRow.ItemClick += this.barButtonItem_GotoLastRow_ItemClick;
            this.barButtonItem_GotoCustomRow.ItemClick += this.barButtonItem_GotoCustomRow_ItemClick;
            this.barButtonItem_MoveUp.ItemClick += this.barButtonItem_MoveUp_ItemClick;
            this.barButtonItem_MoveDown.ItemClick += this.barButtonItem_MoveDown_ItemClick;
            this.barButtonItem_SoftwareSetting.ItemClick += this.barButtonItem_SoftwareSetting_ItemClick;
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += this.barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            this.barButtonItem_DefineInOtherAnbar.ItemClick += this.barButtonItem_DefineInOtherAnbar_ItemClick;
            this.barButtonItem_EditAvePrice.ItemClick += this.barButtonItem_EditAvePrice_ItemClick;
            this.barButtonItem_Calculator.ItemClick += this.barButtonItem_Calculator_ItemClick;
            this.barButtonItem_Kardex.ItemClick += this.barButtonItem_Kardex_ItemClick;
            this.barButtonItem_DelRowComment.ItemClick += this.barButtonItem_DelRowComment_ItemClick;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
            this.barCheckItem_FindPanel.CheckedChanged += this.barCheckItem_FindPanel_CheckedChanged;
            this.barCheckItem_GroupPanel.CheckedChanged += this.barCheckItem_GroupPanel_CheckedChanged;
            this.barButtonItem_RestoreToDefault.ItemClick += this.barButtonItem_RestoreToDefault_ItemClick;
            this.barButtonItem_PreviewGrid.ItemClick += this.barButtonItem_PreviewGrid_ItemClick;
            this.barButtonItem_PrintBarcode.ItemClick += this.barButtonItem_PrintBarcode_ItemClick;
            this.barButtonItem_PrintBarcodeListi.ItemClick += this.barButtonItem_PrintBarcodeListi_ItemClick;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += this.gridView_PopupContainerEdit_ProductCode_DoubleClick;
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += this.gridView_PopupContainerEdit_ProductCode_KeyDown;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            this.gridView1.CustomDrawFooterCell += this.gridView1_CustomDrawFooterCell;
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += this.gridControl_PopupContainerEdit_ProductCode_KeyDown;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Name = "InvoiceTajziyehNoFormulForm";
            this.ResumeLayout(false);
        }
    }
}
