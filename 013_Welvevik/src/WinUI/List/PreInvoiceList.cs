using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.List;

/// <summary>
/// The pre-invoices (PreInvoice.PreInvoiceType): from the menu (askingForm ' ') the pro-formas 'P' and the
/// consignments given 'A' and received 'B', else those of one type; the pre-invoices above, the items of the
/// focused one below. New offers each kind the user may enter (the rights PInvoice, AInvoice, BInvoice) and
/// opens its form (InvoicePForm, InvoiceAForm, InvoiceBForm), Edit a pro-forma in the pro-forma form; the
/// forms save the pre-invoice themselves, and the list reloads when they close. An invoice form opens it with
/// its own kind to take the pre-invoice chosen with OK, and the pro-forma form ('P') its items too.
/// Print, beside the grid's print button, prints the selected pre-invoices of the focused one's kind; Other
/// settles the focused consignment (PreInvoiceItemTasviyehForm).
/// </summary>
public partial class PreInvoiceList : MySavedLayoutBaseList
{
    private PreInvoiceDA m_PreInvoiceDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public PreInvoiceList(bool viewBottomPanel, char preInvoiceType, char askingForm)
    {
        InitializeComponent();
        myPreInvoiceType = preInvoiceType;
        myAskingForm = askingForm;

        m_PreInvoiceDA = new PreInvoiceDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "پیش فاکتور و امانی";
        barSubItem_New1.Caption = "پیش فاکتور";
        barSubItem_New2.Caption = "فاکتور امانی پرداختی";
        barSubItem_New3.Caption = "فاکتور امانی دریافتی";
        barSubItem_New1.Visibility = Allowed(HomePageForm.CurrentUser_Data.PInvoice);
        barSubItem_New2.Visibility = Allowed(HomePageForm.CurrentUser_Data.AInvoice);
        barSubItem_New3.Visibility = Allowed(HomePageForm.CurrentUser_Data.BInvoice);
        var print = new BarButtonItem(barManager1, "چاپ پیش فاکتور") { Visibility = Allowed(HomePageForm.CurrentUser_Data.PrintInvoice) };
        print.ItemClick += (s, e) => PrintSelected();
        ToolBar.AddItem(print);
        var settle = new BarButtonItem(barManager1, "تسویه حساب کالای امانی") { Visibility = Allowed(HomePageForm.CurrentUser_Data.ABTasviyeh) };
        settle.ItemClick += (s, e) => Settle();
        barSubItem_Sayer.AddItem(settle);
        barSubItem_Sayer.Visibility = Allowed(HomePageForm.CurrentUser_Data.ABTasviyeh);
        gridView1.OptionsSelection.MultiSelect = true;
        splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
        gridView1.ShowLoadingPanel();
        RefreshGrid();

        panelControl_Bottom.Visible = viewBottomPanel;
        simpleButton_Taeed.Enabled = viewBottomPanel;
        simpleButton_Enseraf.Enabled = viewBottomPanel;
    }

    #region Methods

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        string types = myAskingForm == ' ' ? "IN ('P', 'A', 'B')" : "= '" + myPreInvoiceType + "'";
        var result = await Task<DataSet>.Run(() => { return m_PreInvoiceDA.FindDataSetDTO(" Where (dbo.PreInvoice.PreInvoiceType " + types + ") "); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.Tables["PreInvoiceDT"];
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["PreInvoiceId"].Visible = false;
            gridView1.Columns["PreInvoiceId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PreInvoiceId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
        RefreshGridDown();
    }

    /// <summary> the items of the focused invoice; none when no data row is focused </summary>
    private void RefreshGridDown()
    {
        var rowHandle = gridView1.FocusedRowHandle;
        int invoiceId = -1;
        if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle &&
            gridView1.IsDataRow(rowHandle))
            invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "PreInvoiceId"));

        var items = m_PreInvoiceDA.FindDataSetDTO(" Where (dbo.PreInvoice.PreInvoiceId = " + invoiceId + ") ");
        gridControl_Down.DataSource = items.Tables["PreInvoiceItemDT"];
        gridView_Down.ViewCaption = "لیست اقلام فاکتور";
        gridView_Down.PopulateColumns(gridControl_Down.DataSource);
        if (gridView_Down.Columns["PreInvoiceId"] != null)
            gridView_Down.Columns["PreInvoiceId"].Visible = false;
    }

    /// <summary> the focused pre-invoice's id; 0 when none is focused </summary>
    private int FocusedId() => gridView1.IsDataRow(gridView1.FocusedRowHandle) ? Convert.ToInt32(gridView1.GetFocusedRowCellValue("PreInvoiceId")) : 0;

    /// <summary> the selected pre-invoices of the focused one's kind, in that kind's print </summary>
    private void PrintSelected()
    {
        if (FocusedId() == 0) return;
        char type = m_PreInvoiceDA.GetPreInvoiceTypeByPreInvoiceId(FocusedId());
        var ids = gridView1.GetSelectedRows().Where(gridView1.IsDataRow).Select(h => Convert.ToInt32(gridView1.GetRowCellValue(h, "PreInvoiceId")))
            .Where(id => m_PreInvoiceDA.GetPreInvoiceTypeByPreInvoiceId(id) == type).ToList();
        new PreInvoice_PreviewReport(ids, type).ShowDialog();
    }

    /// <summary>
    /// the focused consignment settled: its items with a quantity left become a sale invoice (given, 'A') or a purchase
    /// invoice (received, 'B') of its party, numbered and dated in PreInvoiceItemTasviyehForm, paid in the payment form
    /// (InvoiceMaliForm) and saved with the pre-invoice's id; each item is then settled through PreInvoiceResidDA ('f'
    /// given, 'k' received), which takes back the stock the consignment moved and leaves the item nothing to settle
    /// </summary>
    private void Settle()
    {
        if (FocusedId() == 0) return;
        var pre = m_PreInvoiceDA.GetById(FocusedId());
        var items = pre.ThePreInvoiceItem.Where(i => i.Few > 0).ToList();
        if (pre.PreInvoiceType != 'A' && pre.PreInvoiceType != 'B' || items.Count == 0) return;
        var invoice = new InvoiceData
        {
            InvoiceType = pre.PreInvoiceType == 'A' ? 'F' : 'K', CustomerId = pre.CustomerId, PreInvoiceId = pre.PreInvoiceId, InvoiceDate = DateTime.Today,
            TasviehDate = DateTime.Today, SubTotalPrice = pre.SubTotalPrice, TotalDiscount = pre.TotalDiscount, TotalCharge = pre.TotalCharge,
            TotalPrice = pre.TotalPrice, TotalProduct = pre.TotalProduct, SumMaliatSatri = pre.SumMaliat, SumAvarezSatri = pre.SumAvarez, TotalVazn = pre.TotalVazn
        };
        foreach (var i in items)
            invoice.InvoiceItem.Add(new InvoiceItemData
            {
                AnbarId = i.AnbarId, ProductId = i.ProductId, ProductCode = i.ProductCode, BaseUOMId = i.BaseUOMId, UOMId = i.UOMId, FewInUOM = i.FewInUOM,
                Few = i.Few, price = i.Price, DiscountPercent = i.DiscountPercent, DiscountValue = i.DiscountValue, SubTotalPrice = i.SubTotalPrice,
                TotalPrice = i.TotalPrice, Maliat = i.Maliat, Avarez = i.Avarez, Vazn = i.Vazn, AvePurchasePrice = i.AvePurchasePrice
            });
        var form = new PreInvoiceItemTasviyehForm(invoice);
        if (form.ShowDialog() != DialogResult.OK) return;
        var payment = new InvoiceMaliForm(form.myInvoiceData, true, false);
        int invoiceId = payment.ShowDialog() == DialogResult.OK ? new InvoiceDA().Insert(payment.Invoice_Data, payment._IsTasviyehInMarkaz) : 0;
        if (invoiceId == 0) return;
        char residType = pre.PreInvoiceType == 'A' ? 'f' : 'k';
        var residDA = new PreInvoiceResidDA();
        foreach (var i in items)
            residDA.Insert(new PreInvoiceResidDATA
            {
                CustomerId = pre.CustomerId, ResidType = residType, PreInvoiceItemId = i.PreInvoiceItemId, Few = i.Few, Price = i.Price, InvoiceId = invoiceId,
                PreInvoiceResidNumber = residDA.MaxPreInvoiceResidNumber(residType), PreInvoiceResidDate = payment.Invoice_Data.InvoiceDate,
                PreInvoiceResidTime = payment.Invoice_Data.TimeUser, UserId = HomePageForm.CurrentUser_Data.UserId
            }, residType);
        XtraMessageBox.Show(this, "ثبت فاکتور با موفقیت انجام شد");
        RefreshGrid();
    }

    #endregion


    #region Events

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var rowHandle = gridView1.FocusedRowHandle;
        if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowHandle))
            return;
        int preInvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "PreInvoiceId"));
        My_PreInvoice = m_PreInvoiceDA.GetById(preInvoiceId);
        if (myAskingForm == 'P' && My_PreInvoice != null)
            invoicePItem = m_PreInvoiceDA.GetInvoicePItem(preInvoiceId);
    }

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshGridDown();
    }

    private void PreInvoiceList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        if (SplashForm.myDataBase.IndexOf("_") > 0)
        {
            barSubItem_New.Visibility = BarItemVisibility.Never;
            barSubItem_New.Enabled = false;
            barButtonItem_Edit.Visibility = BarItemVisibility.Never;
            barButtonItem_Edit.Enabled = false;
            barButtonItem_Delete.Visibility = BarItemVisibility.Never;
            barButtonItem_Delete.Enabled = false;
        }
        else
        {
            barSubItem_New.Visibility = BarItemVisibility.Always;
            barSubItem_New.Enabled = true;
            barButtonItem_Edit.Visibility = BarItemVisibility.Always;
            barButtonItem_Edit.Enabled = true;
            barButtonItem_Delete.Visibility = BarItemVisibility.Always;
            barButtonItem_Delete.Enabled = true;
        }

        RestoreSavedPlace(mListLayout);

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void PreInvoiceList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void PreInvoiceList_KeyDown(object sender, KeyEventArgs e)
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

    protected override void barSubItem_New1_ItemClick(object sender, ItemClickEventArgs e) => ShowAndRefresh(() => new InvoicePForm(), RefreshGrid);

    protected override void barSubItem_New2_ItemClick(object sender, ItemClickEventArgs e) => ShowAndRefresh(() => new InvoiceAForm(), RefreshGrid);

    protected override void barSubItem_New3_ItemClick(object sender, ItemClickEventArgs e) => ShowAndRefresh(() => new InvoiceBForm(), RefreshGrid);

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "PreInvoiceId"));
        var preInvoice = m_PreInvoiceDA.GetPreInvoiceSimpleById(invoiceId);
        if (preInvoice == null)
        {
            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }
        // the consignment forms enter new invoices only
        if (preInvoice.PreInvoiceType != 'P') return;

        try
        {
            var form = new InvoicePForm(preInvoice);
            form.ShowDialog();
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

        var invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "PreInvoiceId"));

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_PreInvoiceDA.Delete(invoiceId);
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
    #endregion

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\PreInvoiceListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInPreInvoiceList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\PreInvoiceListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private char myPreInvoiceType;
    /// <summary> appended to the list's Where; " " adds nothing </summary>
    private char myAskingForm;

    /// <summary> the pre-invoice chosen with OK, and for the pro-forma form its items; null when it no longer exists </summary>
    public PreInvoiceDATA My_PreInvoice;
    public List<InvoicePItemGrid_DapperDATA> invoicePItem;

    private int myGridIndicatorWidth;
}
