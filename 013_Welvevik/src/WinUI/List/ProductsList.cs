using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Stimulsoft.Report;

namespace Welvevik.WinUI.List;

public partial class ProductsList : MySavedLayoutBaseList
{
    /// <summary> the product rows chosen with the confirm button (or a double click) when the list is opened to pick </summary>
    public List<Product_AnbarDATA> myProductAnbar_DataList;
    /// <summary> the products of the chosen rows, each once (a product kept in two warehouses is one product) </summary>
    public List<int> myProductIdList
    {
        get { return myProductAnbar_DataList?.Select(r => r.ProductId).Distinct().ToList(); }
    }
    private Product_AnbarDA m_Product_AnbarDA;
    private ProductDA m_ProductDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    public static GridView DvDataGridView;
    public static GridControl DvGridControl;
    private SetupNetDA m_SetupNetDA;

    /// <summary>
    /// invoiceType is the kind of invoice (or 'I' from the menu) the list is opened for; ColName
    /// is the column the typed text myChar is looked up in.
    /// </summary>
    public ProductsList(bool viewBottomPanel, char invoiceType, string ColName, string myChar)
        : this(viewBottomPanel, invoiceType, 0, ColName, myChar)
    {
    }

    /// <summary> the list opened to pick products for a setting (OpenFor names it, e.g. "CashBack"), in every warehouse </summary>
    public ProductsList(bool OpenForSelect, string OpenFor)
        : this(OpenForSelect, 'K', 0, "ProductName", "")
    {
    }

    /// <summary> the list narrowed to the products of warehouse anbarId, the cursor on column ColName </summary>
    public ProductsList(bool OpenForSelect, char invoiceType, int anbarId, string ColName)
        : this(OpenForSelect, invoiceType, anbarId, ColName, "")
    {
    }

    private ProductsList(bool viewBottomPanel, char invoiceType, int anbarId, string ColName, string myChar)
    {
        InitializeComponent();

        _InvoiceType = invoiceType;
        _AnbarId = anbarId;
        _ColName = ColName ?? "";
        _FirstChar = myChar ?? "";
        m_Product_AnbarDA = new Product_AnbarDA();
        m_ProductDA = new ProductDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "کالا";
        // New offers goods and services, each under its right, as the invoice list's New offers its kinds
        var user = HomePageForm.CurrentUser_Data;
        barSubItem_New1.Caption = "کالا";
        barSubItem_New2.Caption = "کار خدماتی";
        barSubItem_New1.Visibility = Allowed(user.NewProduct1);
        barSubItem_New2.Visibility = Allowed(user.NewProduct2);
        barSubItem_New3.Visibility = BarItemVisibility.Never;
        gridView1.ShowLoadingPanel();
        RefreshGrid();
        DvDataGridView = gridView1;
        DvGridControl = gridControl1;

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
        DoubleClickIsForEdit = !viewBottomPanel;
        myProductAnbar_DataList = new List<Product_AnbarDATA>();
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<List<Product_AnbarDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["Product_AnbarId"].Visible = false;
            gridView1.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            if (_ColName != "" && gridView1.Columns[_ColName] != null)
                gridView1.FocusedColumn = gridView1.Columns[_ColName];
            if (_FirstChar != "")
            {
                gridView1.ShowFindPanel();
                gridView1.ApplyFindFilter(_FirstChar);
            }

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<Product_AnbarDTO> GetData()
    {
        // A warehouse of 0 means every warehouse.
        return m_Product_AnbarDA.FindDTO(" ").Where(r => _AnbarId == 0 || r.AnbarId == _AnbarId).ToList();
    }

    private Product_AnbarDATA GetRowData(int rowHandle)
    {
        var anbarId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "AnbarId"));
        var productId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "ProductId"));
        return m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
    }

    #endregion


    #region Events

    private void ProductsList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
        // New's kinds in the plain New's place, under the New right (none where OpenSavedLayouts took New away)
        barSubItem_New.Visibility = barButtonItem_New.Enabled ? Allowed(HomePageForm.CurrentUser_Data.NewProduct) : BarItemVisibility.Never;
        barButtonItem_New.Visibility = BarItemVisibility.Never;
    }

    private void ProductsList_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (_RestoreFormClick) return;
        SaveLayouts(SavedGridViewLayoutFileName, mListLayout, myBarLayout);
    }

    private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (SavedLayouts.DeleteOnYes(this, SavedGridViewLayoutFileName, myBarLayout, mListLayout))
        {
            _RestoreFormClick = true;
            Close();
        }
    }

    private void ProductsList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        // Every selected row is handed back (the focused one when none is selected).
        myProductAnbar_DataList = new List<Product_AnbarDATA>();
        var rows = gridView1.GetSelectedRows();
        if (rows == null || rows.Length == 0) rows = new[] { focusedRowHandle };
        foreach (var row in rows)
            if (gridView1.IsDataRow(row))
                myProductAnbar_DataList.Add(GetRowData(row));
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        if (DoubleClickIsForEdit)
        {
            if (gridView1.RowCount > 0) Edit();
            return;
        }

        simpleButton_Taeed.PerformClick();
    }

    protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        var option = m_SetupNetDA.GetGridViewOptionPrintDATA();
        gridView1.OptionsPrint.ExpandAllDetails = option.GridViewExpandAllDetails;
        gridView1.OptionsPrint.ExpandAllGroups = option.GridViewExpandAllGroups;
        gridView1.OptionsPrint.AllowMultilineHeaders = option.GridViewAllowMultilineHeaders;
        gridView1.OptionsPrint.AutoWidth = option.GridViewAutoWidth;
        gridView1.OptionsPrint.EnableAppearanceEvenRow = option.GridViewEnableAppearanceEvenRow;
        gridView1.OptionsPrint.EnableAppearanceOddRow = option.GridViewEnableAppearanceOddRow;
        gridView1.OptionsPrint.PrintDetails = option.GridViewPrintDetails;
        gridView1.OptionsPrint.PrintFilterInfo = option.GridViewPrintFilterInfo;
        gridView1.OptionsPrint.PrintFooter = option.GridViewPrintFooter;
        gridView1.OptionsPrint.PrintGroupFooter = option.GridViewPrintGroupFooter;
        gridView1.OptionsPrint.PrintHeader = option.GridViewPrintHeader;
        gridView1.OptionsPrint.PrintSelectedRowsOnly = option.GridViewPrintSelectedRowsOnly;
        gridView1.OptionsPrint.PrintHorzLines = option.GridViewPrintHorzLines;
        gridView1.OptionsPrint.PrintVertLines = option.GridViewPrintVertLines;

        gridView1.ShowRibbonPrintPreview();
    }

    protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            var form = new ProductForm();
            form.ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barSubItem_New1_ItemClick(object sender, ItemClickEventArgs e) => barButtonItem_New_ItemClick(sender, e);

    /// <summary> a new service item, with the focused row's warehouse, groups and unit </summary>
    protected override void barSubItem_New2_ItemClick(object sender, ItemClickEventArgs e) => ShowAndRefresh(() => new ProductKhadamatForm(), RefreshGrid);

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (gridView1.RowCount > 0) Edit();
    }

    private void Edit()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var _Data = GetRowData(focusedRowHandle);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "کالا مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            // A service item (marked in Model) opens its own form.
            if (_Data.TheProduct != null && _Data.TheProduct.Model == "#*Not_Article*#")
                new ProductKhadamatForm(_Data, false).ShowDialog();
            else
                new ProductForm(_Data, false).ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var _Data = GetRowData(focusedRowHandle);
        if (_Data == null)
        {
            XtraMessageBox.Show(this, "کالا مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            // NewAnbarId 0 removes the product itself, not only its row in this warehouse.
            m_ProductDA.Delete(_Data.AnbarId, _Data.ProductId, 0);
            RefreshGrid();
        }
    }

    private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    /// <summary> the focused row's product in its warehouse; null when no data row is focused </summary>
    private Product_AnbarDATA FocusedRowData() =>
        gridView1.IsDataRow(gridView1.FocusedRowHandle) ? GetRowData(gridView1.FocusedRowHandle) : null;

    /// <summary> the products of the selected rows </summary>
    private List<int> SelectedProductIds() => gridView1.GetSelectedRows().Where(gridView1.IsDataRow)
        .Select(r => Convert.ToInt32(gridView1.GetRowCellValue(r, "ProductId"))).Distinct().ToList();

    private void barButtonItem_EditAvePurchasePrice_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRowData();
        if (_Data != null) new EditAvePurchasePriceForm(_Data.TheProduct).ShowDialog();
        RefreshGrid();
    }

    private void barButtonItem_ChangeExistByKardex_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRowData();
        if (_Data != null) new ChangeExistByKardexForm(_Data.AnbarId, _Data.TheProduct).ShowDialog();
        RefreshGrid();
    }

    private void barButtonItem_EditProductForSubServer_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRowData();
        if (_Data != null) new EditProductForSubServerForm(_Data.TheProduct).ShowDialog();
        RefreshGrid();
    }

    /// <summary> the opening stock and price the dialog takes are written with the opening vouchers </summary>
    private void barButtonItem_AvvaledorehFewEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRowData();
        if (_Data == null) return;
        var form = new ProductAvvaledorehFewEditForm(_Data);
        if (form.ShowDialog() != DialogResult.OK) return;
        m_Product_AnbarDA.UpdateFirstFewAvePrice(_Data.AnbarId, _Data.ProductId, _Data.Exist, _Data.FirstExist, _Data.TheProduct.AvePurchasePrice,
            form.NewFirstExist, form.NewAvePrice, _Data.TheProduct.FirstPurchasePrice);
        RefreshGrid();
    }

    /// <summary> one selected product shows its groups; several take the new group together </summary>
    private void barButtonItem_MainSubGroupChanging_ItemClick(object sender, ItemClickEventArgs e)
    {
        var ids = SelectedProductIds();
        if (ids.Count == 0) return;
        var form = ids.Count > 1 ? new ProductMainSubGroupChangingForm() : new ProductMainSubGroupChangingForm(FocusedRowData());
        if (form.ShowDialog() != DialogResult.OK) return;
        foreach (var id in ids) m_ProductDA.ChangeProductSubGroupId(id, form.NewProductSubGroupId);
        RefreshGrid();
    }

    /// <summary> the products picked from the focused row's warehouse are defined, with no stock, in the warehouse chosen </summary>
    private void barButtonItem_GroupDefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRowData();
        if (_Data == null) return;
        var form = new ProductGroupDefineInOtherAnbar(_Data.AnbarId);
        if (form.ShowDialog() != DialogResult.OK || form.myDestAnbarId == 0) return;
        var list = new ProductsList(true, 'K', _Data.AnbarId, "ProductName");
        if (list.ShowDialog() != DialogResult.OK) return;
        foreach (var p in list.myProductAnbar_DataList.Where(p => p.TheProduct.Model != "#*Not_Article*#"))
            if (!m_Product_AnbarDA.IsDefineProductIdInAnbarId(form.myDestAnbarId, p.ProductId))
            {
                p.AnbarId = form.myDestAnbarId;
                p.Exist = p.FirstExist = p.Exist2 = p.FirstExist2 = 0;
                m_Product_AnbarDA.Insert(p);
            }
        RefreshGrid();
    }

    private void barButtonItem_FewBoxKardex_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _Data = FocusedRowData();
        if (_Data != null) new ProductFewBoxKardex_PreviewReport(_Data, false).ShowDialog();
    }

    private void barButtonItem_ProductPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
        using (var frm = new Product_PreviewReport()) frm.ShowDialog();
    }

    private void barButtonItem_SelectedProductPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
        var ids = SelectedProductIds();
        if (ids.Count > 0) using (var frm = new Product_PreviewReport(ids)) frm.ShowDialog();
    }
    #endregion

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductsListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductsList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductsListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private bool DoubleClickIsForEdit;

    private char _InvoiceType;

    private int _AnbarId;

    private string _ColName = "";

    private string _FirstChar = "";

    private int myGridIndicatorWidth;
}
