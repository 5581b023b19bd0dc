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
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.List;

/// <summary>
/// The invoices of one family (invoiceType 'F': sales F, purchases K, their returns Y and X and
/// waste Z, as InvoiceDA.FindDataSetTopInvoiceFDTO lists them): the invoices above, the items of the
/// focused one below. New offers each kind the user may enter (the rights NewFInvoice ... NewZInvoice) and
/// opens its empty form, Edit the focused invoice in the form of its type;
/// the forms save the invoice, and the list reloads when they close. An invoice form opens it with its
/// own kind (askingForm 'F', 'K', 'P', 'Q', 'X', 'Y' or 'Z'; ' ' from the menu) to copy the items of the
/// invoice chosen with OK into its grid, read in that form's row type. Other holds the focused invoice's
/// user change, its items saved to a file, its repeated rows and the deleted invoices of its kind; Print, beside
/// the grid's print button, the focused invoice's receipt, the selected invoices' tax-office print, their
/// drivers' lists and their warehouse slip, and the layouts of the invoice reports.
/// </summary>
public partial class InvoiceList : MySavedLayoutBaseList
{
    private InvoiceDA m_InvoiceDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public InvoiceList(bool viewBottomPanel, char invoiceType, char askingForm)
    {
        InitializeComponent();
        myInvoiceType = invoiceType;
        myAskingForm = askingForm;

        m_InvoiceDA = new InvoiceDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "خرید ، فروش ، ضایعات و برگشتی";
        barSubItem_New1.Caption = "فاکتور فروش";
        barSubItem_New2.Caption = "فاکتور خرید";
        barSubItem_New3.Caption = "فاکتور برگشت از فروش";
        var user = HomePageForm.CurrentUser_Data;
        AddNewItem("فاکتور برگشت از خرید", user.NewXInvoice, () => new InvoiceXForm(false, false));
        AddNewItem("فاکتور ضایعات", user.NewZInvoice, () => new InvoiceZForm(false));
        barSubItem_New1.Visibility = Allowed(user.NewFInvoice);
        barSubItem_New2.Visibility = Allowed(user.NewKInvoice);
        barSubItem_New3.Visibility = Allowed(user.NewYInvoice);
        barSubItem_Sayer.Visibility = Allowed(user.SayerInvoice);
        AddDoor(barSubItem_Sayer.AddItem, "تغییر کاربر فاکتور", user.SayerInvoice, OnFocused(ChangeUser));
        AddDoor(barSubItem_Sayer.AddItem, "ذخیره اقلام فاکتور در فایل", user.SayerInvoice, OnFocused(id => new SaveInvoiceItemToTextFileForm(m_InvoiceDA.GetById(id)).ShowDialog()));
        AddDoor(barSubItem_Sayer.AddItem, "ردیفهای تکراری فاکتور", user.SayerInvoice,
            OnFocused(id => new DuplicateRowsForm(m_InvoiceDA.GetInvoiceFItem(id).getMoreThanOnceRepeated(i => i.Product_AnbarId).ToList()).ShowDialog()));
        // the deleted invoices of the focused invoice's kind (sales when none is focused)
        AddDoor(barSubItem_Sayer.AddItem, "فاکتورهای حذف شده", user.SayerInvoice,
            () => new InvoiceDeletedList(false, (Convert.ToString(gridView1.GetFocusedRowCellValue("InvoiceType")) + "F")[0]).ShowDialog());
        var print = new BarSubItem(barManager1, "چاپ فاکتور") { Visibility = Allowed(user.PrintInvoice) };
        ToolBar.AddItem(print);
        AddDoor(print.AddItem, "چاپ رسید فاکتور", user.PrintResidInvoice, OnFocused(id => new InvoiceFResid_PreviewReport(m_InvoiceDA.GetById(id)).ShowDialog()));
        AddDoor(print.AddItem, "چاپ فاکتور رسمی اداره دارایی", user.PrintInvoice, () => PrintSelected("InvoiceId", ids => new PrintInvoiceDaraee_PreviewReport(ids)));
        AddDoor(print.AddItem, "چاپ لیست فاکتورهای راننده پخش", user.PrintInvoice, () => PrintSelected("DriverInvoiceId", ids => new DriverInvoice_PreviewReport(ids)));
        // the warehouse slip of the selected invoices of the focused one's kind (a sale's exit slip, a purchase's receipt...)
        AddDoor(print.AddItem, "چاپ حواله انبار", user.PrintInvoice, () => PrintSelected("InvoiceId", ids => new Havaleh_PreviewReport(ids, FocusedKind()), FocusedKind()));
        AddDoor(print.AddItem, "طراحی گزارش فاکتور اشخاص", user.PrintInvoice, () => new InvoiceOfCustomer_stiUserReportForm("InvoiceOfCustomer").ShowDialog());
        AddDoor(print.AddItem, "طراحی گزارش گروهی فاکتور اشخاص", user.PrintInvoice, () => new InvoiceOfCustomerGroupedByDate_stiUserReportForm("InvoiceOfCustomerGroupedByDate").ShowDialog());
        AddDoor(print.AddItem, "طراحی گزارش فاکتور اشخاص با جزئیات", user.PrintInvoice, () => new InvoiceOfCustomerWithDetail_stiUserReportForm("InvoiceOfCustomerWithDetail").ShowDialog());
        AddDoor(print.AddItem, "طراحی لیست اقلام جهت ارائه به صمت", user.PrintInvoice, () => new InvoiceFSAMTKhordehForoshi_stiUserReportForm("InvoiceFSAMTKhordehForoshi").ShowDialog());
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

    private void AddNewItem(string caption, bool right, Func<Form> open) => AddDoor(barSubItem_New.AddItem, caption, right, () => NewInvoice(open));

    /// <summary> an item of New, Other or Print opening one of the invoices' screens </summary>
    private void AddDoor(Func<BarItem, BarItemLink> place, string caption, bool right, Action open)
    {
        var item = new BarButtonItem(barManager1, caption) { Visibility = Allowed(right) };
        item.ItemClick += (s, e) => open();
        place(item);
    }

    /// <summary> the screen of the focused invoice; nothing when no invoice is focused </summary>
    private Action OnFocused(Action<int> open) => () =>
    {
        if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
            open(Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "InvoiceId")));
    };

    /// <summary> the focused invoice's kind (InvoiceType); ' ' when none is focused </summary>
    private char FocusedKind() => (Convert.ToString(gridView1.GetFocusedRowCellValue("InvoiceType")) + " ")[0];

    /// <summary> a print of the selected invoices' ids in <paramref name="column"/> (those above 0; of one kind when <paramref name="kind"/> is given); the user is told when there are none </summary>
    private void PrintSelected(string column, Func<List<int>, Form> print, char? kind = null)
    {
        var ids = gridView1.GetSelectedRows().Where(gridView1.IsDataRow).Where(h => kind == null || Convert.ToString(gridView1.GetRowCellValue(h, "InvoiceType")) == kind.ToString())
            .Select(h => Convert.ToInt32(gridView1.GetRowCellValue(h, column))).Where(id => id > 0).Distinct().ToList();
        if (ids.Count > 0) print(ids).ShowDialog();
        else XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ فاکتور معتبری انتخاب نشده است");
    }

    /// <summary> the focused invoice given to the user chosen in ChangeUserOfInvoice, with its voucher </summary>
    private void ChangeUser(int invoiceId)
    {
        var form = new ChangeUserOfInvoice(Convert.ToString(gridView1.GetFocusedRowCellValue("UserName")));
        if (form.ShowDialog() != DialogResult.OK) return;
        m_InvoiceDA.ChangeUserOfInvoice(invoiceId, form.User_Id);
        RefreshGrid();
    }

    /// <summary> opens the empty invoice form of one kind; the form saves itself, the list reloads when it closes </summary>
    private void NewInvoice(Func<Form> open) => ShowAndRefresh(open, RefreshGrid);

    private async void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        var result = await Task<DataSet>.Run(() => { return m_InvoiceDA.FindDataSetTopInvoiceFDTO(" Where (dbo.Invoice.InvoiceType IN ('F', 'K', 'X', 'Y', 'Z')) ", false); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.Tables["InvoiceDT"];
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["InvoiceId"].Visible = false;
            gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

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
            invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "InvoiceId"));

        var items = m_InvoiceDA.FindInvoiceFDownDTOByDapper(invoiceId, false);
        gridControl_Down.DataSource = items.Tables["InvoiceItemDT"];
        gridView_Down.ViewCaption = "لیست اقلام فاکتور";
        gridView_Down.PopulateColumns(gridControl_Down.DataSource);
        if (gridView_Down.Columns["InvoiceId"] != null)
            gridView_Down.Columns["InvoiceId"].Visible = false;
    }

    #endregion


    #region Events

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var rowHandle = gridView1.FocusedRowHandle;
        if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowHandle))
            return;
        int invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "InvoiceId"));
        switch (myAskingForm)
        {
            case 'F': invoiceFItem = NullWhenEmpty(m_InvoiceDA.GetInvoiceFItem(invoiceId)); break;
            case 'K': invoiceKItem = NullWhenEmpty(m_InvoiceDA.GetInvoiceKItem(invoiceId)); break;
            case 'P': invoicePItem = NullWhenEmpty(m_InvoiceDA.GetInvoicePItem(invoiceId)); break;
            case 'Q': invoiceQItem = NullWhenEmpty(m_InvoiceDA.GetInvoiceQItem(invoiceId)); break;
            case 'X': invoiceXItem = NullWhenEmpty(m_InvoiceDA.GetInvoiceXItem(invoiceId)); break;
            case 'Y': invoiceYItem = NullWhenEmpty(m_InvoiceDA.GetInvoiceYItem(invoiceId)); break;
            case 'Z': invoiceZItem = NullWhenEmpty(m_InvoiceDA.GetInvoiceZItem(invoiceId)); break;
        }
    }

    private static List<T> NullWhenEmpty<T>(List<T> items) => items.Count == 0 ? null : items;

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshGridDown();
    }

    private void InvoiceList_Load(object sender, EventArgs e)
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
            barSubItem_New.Visibility = Allowed(HomePageForm.CurrentUser_Data.NewInvoice);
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

    private void InvoiceList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void InvoiceList_KeyDown(object sender, KeyEventArgs e)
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

    protected override void barSubItem_New1_ItemClick(object sender, ItemClickEventArgs e) => NewInvoice(() => new InvoiceFForm(false, false));

    protected override void barSubItem_New2_ItemClick(object sender, ItemClickEventArgs e) => NewInvoice(() => new InvoiceKForm(false, false));

    protected override void barSubItem_New3_ItemClick(object sender, ItemClickEventArgs e) => NewInvoice(() => new InvoiceYForm(false, false));

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "InvoiceId"));
        var invoice = m_InvoiceDA.GetById(invoiceId);
        if (invoice == null)
        {
            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            Form form;
            switch (Convert.ToChar(gridView1.GetRowCellValue(focusedRowHandle, "InvoiceType")))
            {
                case 'F': form = new InvoiceFForm(false, m_InvoiceDA.GetInvoiceFSimpleById(invoiceId), false); break;
                case 'K': form = new InvoiceKForm(false, m_InvoiceDA.GetInvoiceKSimpleById(invoiceId), false); break;
                case 'X': form = new InvoiceXForm(false, m_InvoiceDA.GetInvoiceXSimpleById(invoiceId), false); break;
                case 'Y': form = new InvoiceYForm(false, m_InvoiceDA.GetInvoiceYSimpleById(invoiceId), false); break;
                case 'Z': form = new InvoiceZForm(false, m_InvoiceDA.GetInvoiceZSimpleById(invoiceId)); break;
                default: return;
            }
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

        var invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "InvoiceId"));

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_InvoiceDA.Delete(invoiceId, false);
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private char myInvoiceType;
    /// <summary> appended to the list's Where; " " adds nothing </summary>
    private char myAskingForm;

    /// <summary> the items of the invoice chosen with OK, for the form of that kind; null when it no longer has any </summary>
    public List<InvoiceFItemGrid_DapperDATA> invoiceFItem;
    public List<InvoiceKItemGrid_DapperDATA> invoiceKItem;
    public List<InvoicePItemGrid_DapperDATA> invoicePItem;
    public List<InvoiceQItemGrid_DapperDATA> invoiceQItem;
    public List<InvoiceXItemGrid_DapperDATA> invoiceXItem;
    public List<InvoiceYItemGrid_DapperDATA> invoiceYItem;
    public List<InvoiceZItemGrid_DapperDATA> invoiceZItem;

    private int myGridIndicatorWidth;
}
