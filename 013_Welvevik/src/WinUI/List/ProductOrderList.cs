using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.List;

/// <summary>
/// The product orders of one type ('F' a customer's order, 'K' our own order). The menu opens it
/// with an empty kind: the orders are made, changed and deleted here. An invoice form (kind "F", "K",
/// "S", "P", "X", "Y") or the transfer between stores ("H") opens it to pick an order of its
/// customer: the confirmed order's customer, description and items, made into that form's grid
/// rows, are read from the public members.
/// </summary>
public partial class ProductOrderList : MySavedLayoutBaseList
{
    public int ProductOrderId;
    public int ProductOrderCustomerId;
    public string ProductOrderDescription;
    public List<InvoiceFItemGrid_DapperDATA> TheInvoiceFItemGridByDapper;
    public List<InvoiceSItemGrid_DapperDATA> TheInvoiceSItemGridByDapper;
    public List<InvoiceKItemGrid_DapperDATA> TheInvoiceKItemGridByDapper;
    public List<InvoicePItemGrid_DapperDATA> TheInvoicePItemGridByDapper;
    public List<InvoiceXItemGrid_DapperDATA> TheInvoiceXItemGridByDapper;
    public List<InvoiceYItemGrid_DapperDATA> TheInvoiceYItemGridByDapper;
    public List<HavaleBayneAnabarItemGrid_DapperDATA> TheHavaleBayneAnabarItemGridByDapper;

    private readonly char _OrderType;
    private readonly string _InvoiceKind;
    private readonly int _CustomerId;
    private readonly ProductOrderDA m_ProductOrderDA;
    private readonly SoftwareSettingDA m_SoftwareSettingDA;
    private readonly SetupNetDA m_SetupNetDA;
    private readonly bool _ViewBottomPanel;

    /// <param name="OrderType">'F' or 'K', the orders shown and the type a new order gets</param>
    /// <param name="InvoiceKind">empty from the menu; else the form that picks an order</param>
    /// <param name="CustomerId">the picking form's customer; 0 or less shows every customer's orders</param>
    public ProductOrderList(char OrderType, string InvoiceKind, int CustomerId)
    {
        InitializeComponent();

        m_ProductOrderDA = new ProductOrderDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        m_SetupNetDA = new SetupNetDA();

        _OrderType = OrderType == 'K' ? 'K' : 'F';
        _InvoiceKind = InvoiceKind ?? "";
        _CustomerId = CustomerId;
        _ViewBottomPanel = _InvoiceKind != "";
        Text = _OrderType == 'F' ? "سفارش خرید مشتری" : "سفارش خرید خودمان";
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = _ViewBottomPanel;
        simpleButton_Taeed.Enabled = _ViewBottomPanel;
        simpleButton_Enseraf.Enabled = _ViewBottomPanel;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task.Run(() => GetData());
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result;
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            foreach (var name in new[] { "ProductOrderId", "CustomerId", "VasetehId" })
            {
                gridView1.Columns[name].Visible = false;
                gridView1.Columns[name].OptionsColumn.AllowShowHide = false;
                gridView1.Columns[name].OptionsFilter.AllowFilter = false;
            }

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
        RefreshDown();
    }

    private DataTable GetData()
    {
        // the type is one of two letters and the customer a number: neither can carry other SQL
        var criteria = " WHERE (dbo.ProductOrder.OrderType = '" + _OrderType + "')";
        if (_CustomerId > 0) criteria += " AND (dbo.ProductOrder.CustomerId = " + _CustomerId + ")";
        return m_ProductOrderDA.FindDataSetTopDTO(criteria + " ORDER BY dbo.ProductOrder.OrderNumber").Tables["اطلاعات سفارش"];
    }

    /// <summary>
    /// The focused order's items in the lower grid.
    /// </summary>
    private void RefreshDown()
    {
        int id = FocusedId();
        if (id <= 0)
        {
            gridControl_Down.DataSource = null;
            return;
        }
        gridControl_Down.DataSource = m_ProductOrderDA.FindDownDTOByDapper(id).Tables["اطلاعات اقلام سفارش"];
        gridView_Down.PopulateColumns(gridControl_Down.DataSource);
        foreach (var name in new[] { "ProductOrderId", "ProductOrderItemId" })
            if (gridView_Down.Columns[name] != null) gridView_Down.Columns[name].Visible = false;
    }

    /// <summary>
    /// The focused order's id, or 0 when no order row is focused.
    /// </summary>
    private int FocusedId()
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
            !gridView1.IsDataRow(focusedRowHandle))
            return 0;
        return Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "ProductOrderId"));
    }

    #endregion

    #region Events

    private void ProductOrderList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        RestoreSavedPlace(mListLayout);

        // A database name with an underscore after its first character counts as a secondary
        // database: the orders are only read there.
        bool editable = SplashForm.myDataBase.IndexOf("_") <= 0;
        foreach (var item in new BarItem[] { barButtonItem_New, barButtonItem_Edit, barButtonItem_Delete })
        {
            item.Visibility = editable ? BarItemVisibility.Always : BarItemVisibility.Never;
            item.Enabled = editable;
        }

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void ProductOrderList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void ProductOrderList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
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
            // The order form saves the order itself, so the grid is reloaded however it closes.
            new ProductOrderForm(_OrderType).ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (gridView1.RowCount > 0) Edit();
    }

    private void Edit()
    {
        int id = FocusedId();
        if (id <= 0) return;

        // The row may have been deleted by another user since the grid was loaded.
        var _ProductOrderData = m_ProductOrderDA.GetProductOrderSimpleById(id);
        if (_ProductOrderData == null)
        {
            XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            new ProductOrderForm(_ProductOrderData).ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        int id = FocusedId();
        if (id <= 0) return;

        if (m_ProductOrderDA.GetProductOrderSimpleById(id) == null)
        {
            XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_ProductOrderDA.Delete(id);
            RefreshGrid();
        }
    }

    /// <summary>
    /// The picker's answer: the focused order, its items made into the picking form's rows.
    /// </summary>
    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        int id = FocusedId();
        if (id <= 0)
        {
            DialogResult = DialogResult.None;
            return;
        }

        ProductOrderId = id;
        ProductOrderCustomerId = m_ProductOrderDA.GetCustomerIdByProductOrderId(id);
        ProductOrderDescription = m_ProductOrderDA.GetDescriptionByProductOrderId(id);
        switch (_InvoiceKind)
        {
            case "F": TheInvoiceFItemGridByDapper = m_ProductOrderDA.GetProductOrderItemForInvoiceF(id); break;
            case "S": TheInvoiceSItemGridByDapper = m_ProductOrderDA.GetProductOrderItemForInvoiceS(id); break;
            case "K": TheInvoiceKItemGridByDapper = m_ProductOrderDA.GetProductOrderItemForInvoiceK(id); break;
            case "P": TheInvoicePItemGridByDapper = m_ProductOrderDA.GetProductOrderItemForInvoiceP(id); break;
            case "X": TheInvoiceXItemGridByDapper = m_ProductOrderDA.GetProductOrderItemForInvoiceX(id); break;
            case "Y": TheInvoiceYItemGridByDapper = m_ProductOrderDA.GetProductOrderItemForInvoiceY(id); break;
            case "H": TheHavaleBayneAnabarItemGridByDapper = m_ProductOrderDA.GetProductOrderItemForHavaleBayneAnabar(id); break;
        }
    }

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshDown();
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
        if (_ViewBottomPanel)
        {
            simpleButton_Taeed.PerformClick();
            return;
        }

        if (gridView1.RowCount > 0) Edit();
    }

    /// <summary> the focused order's print </summary>
    private void barButtonItem_ProductOrderPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _ProductOrderData = FocusedId() > 0 ? m_ProductOrderDA.GetById(FocusedId()) : null;
        if (_ProductOrderData != null) new Forms.PreviewReport.ProductOrder_PreviewReport(_ProductOrderData).ShowDialog();
    }

    /// <summary> the focused order's surplus and shortage print </summary>
    private void barButtonItem_ProductOrderMazadKasriPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
        var _ProductOrderData = FocusedId() > 0 ? m_ProductOrderDA.GetById(FocusedId()) : null;
        if (_ProductOrderData != null) new Forms.PreviewReport.ProductOrderMazadKasri_PreviewReport(_ProductOrderData).ShowDialog();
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
    #endregion

    /// <summary>
    /// The layout file names include the current user's id and the order type, so each user keeps
    /// a separate grid, toolbar and window layout.
    /// </summary>
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductOrderListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductOrderList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductOrderListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
