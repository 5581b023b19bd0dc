namespace Welvevik.WinUI.Forms
{
    partial class InvoiceTolidNoFormulForm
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
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.TextEdit textEdit_TamamShodeh;
        private DevExpress.XtraEditors.TextEdit textEdit_TamamShodehKol;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CalculateTamamShodeh;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Hazineh;
        private DevExpress.XtraEditors.GroupControl groupControl_Hazineha;
        private DevExpress.XtraGrid.GridControl gridControl_Hazineh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Hazineh;
        private Stimulsoft.Report.StiReport stiReport_InvoiceTolid_T_Noformul;

        /// <summary>
        /// Creates the form's controls: what it shares with the break-down form through
        /// InvoiceTolidNoFormulHelper (the header with the product made and its quantity, the
        /// raw-materials grid with its product-code search popup, the menus, the print check box),
        /// then its own: the cost price in the header, the grid's cell editors and the production
        /// costs grid in a dock panel. The constructor puts the cell editors on the grid's columns
        /// once the grid has them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl_Anbar = InvoiceTolidNoFormulHelper.InitializeComponent(this, this.components, true, 160, "محصول تولیدی :", "تعداد تولید :", "dockPanel_Hazineh");
            // The cost price of one unit is worked out from the raw materials and the costs.
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "قیمت تمام شده :", this.textEdit_TamamShodeh, this.simpleButton_CalculateTamamShodeh, 0, 4);
            InvoiceTolidNoFormulHelper.AddHeaderField(this.panelControl1, "قیمت تمام شده کل :", this.textEdit_TamamShodehKol, null, 1, 4);
            this.textEdit_TamamShodeh.Properties.ReadOnly = true;
            this.textEdit_TamamShodehKol.Properties.ReadOnly = true;
            // Cell editors of the items grid: codes typed or searched in the popup, quantity, price,
            // warehouse and unit; the product column shows the product's name (products come in
            // through the code columns).
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += this.repositoryItemTextEdit_ProductCode_KeyPress;
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ReadOnly = true;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit_ProductCode, this.repositoryItemTextEdit_ProductFanniCode, this.repositoryItemPopupContainerEdit_ProductCode, this.repositoryItemTextEdit_Few, this.repositoryItemTextEdit_Price, this.repositoryItemLookUpEdit_AnbarName, this.repositoryItemLookUpEdit_UOMName, this.repositoryItemGridLookUpEdit_Product_AnbarId });
            // Production costs: a dock panel beside the grid; the group's header buttons add, edit,
            // delete and print (their Tag is read by the click handler).
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.Add(this.dockPanel_Hazineh);
            this.dockPanel_Hazineh.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_Hazineh.Text = "هزینه های تولید";
            this.dockPanel_Hazineh.Size = new System.Drawing.Size(300, 200);
            this.groupControl_Hazineha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Hazineha.Text = "هزینه ها";
            this.groupControl_Hazineha.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", null) { Tag = (int)GroupControlButtonTagEnum.Add },
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", null) { Tag = (int)GroupControlButtonTagEnum.Edit },
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", null) { Tag = (int)GroupControlButtonTagEnum.Del },
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("چاپ", null) { Tag = (int)GroupControlButtonTagEnum.Chap }});
            this.gridControl_Hazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Hazineh.MainView = this.gridView_Hazineh;
            this.gridView_Hazineh.GridControl = this.gridControl_Hazineh;
            this.groupControl_Hazineha.Controls.Add(this.gridControl_Hazineh);
            this.dockPanel_Hazineh.Controls.Add(this.groupControl_Hazineha);
            this.FormClosed += this.ProductBuildDefineForm_FormClosed;
            this.FormClosing += this.ProductBuildDefineForm_FormClosing;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Name = "InvoiceTolidNoFormulForm";
            this.ResumeLayout(false);
        }
    }
}
