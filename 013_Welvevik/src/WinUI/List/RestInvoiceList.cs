using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// The restaurant invoices (InvoiceType 'R'): the invoices above, the items of the focused one below.
/// New opens an empty restaurant invoice, Edit the focused one with its item rows; the form saves the
/// invoice, and the list reloads when it closes. Other opens the second restaurant invoice form (InvoiceR2Form), new
/// or with the focused invoice.
/// </summary>
public partial class RestInvoiceList : MySavedLayoutBaseList
{
    private InvoiceDA m_InvoiceDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public RestInvoiceList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_InvoiceDA = new InvoiceDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "فاکتور رستوران";
        var new2 = new BarButtonItem(barManager1, "فاکتور جدید در فرم دوم رستوران") { Visibility = Allowed(HomePageForm.CurrentUser_Data.NewRInvoice) };
        new2.ItemClick += (s, e) => ShowAndRefresh(() => new InvoiceR2Form(false), RefreshGrid);
        barSubItem_Sayer.AddItem(new2);
        var edit2 = new BarButtonItem(barManager1, "اصلاح فاکتور در فرم دوم رستوران") { Visibility = Allowed(HomePageForm.CurrentUser_Data.EditInvoice) };
        edit2.ItemClick += (s, e) =>
        {
            if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
                ShowAndRefresh(() => new InvoiceR2Form(m_InvoiceDA.GetInvoiceRSimpleById(Convert.ToInt32(gridView1.GetFocusedRowCellValue("InvoiceId"))), false), RefreshGrid);
        };
        barSubItem_Sayer.AddItem(edit2);
        barSubItem_Sayer.Visibility = Allowed(HomePageForm.CurrentUser_Data.RestoranInvoice);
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
        var result = await Task<DataSet>.Run(() => { return m_InvoiceDA.FindDataSetTopInvoiceFDTO(" Where (dbo.Invoice.InvoiceType = 'R') ", false); });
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

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshGridDown();
    }

    private void RestInvoiceList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        if (SplashForm.myDataBase.IndexOf("_") > 0)
        {
            barButtonItem_New.Visibility = BarItemVisibility.Never;
            barButtonItem_New.Enabled = false;
            barButtonItem_Edit.Visibility = BarItemVisibility.Never;
            barButtonItem_Edit.Enabled = false;
            barButtonItem_Delete.Visibility = BarItemVisibility.Never;
            barButtonItem_Delete.Enabled = false;
        }
        else
        {
            barButtonItem_New.Visibility = BarItemVisibility.Always;
            barButtonItem_New.Enabled = true;
            barButtonItem_Edit.Visibility = BarItemVisibility.Always;
            barButtonItem_Edit.Enabled = true;
            barButtonItem_Delete.Visibility = BarItemVisibility.Always;
            barButtonItem_Delete.Enabled = true;
        }

        RestoreSavedPlace(mListLayout);

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void RestInvoiceList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void RestInvoiceList_KeyDown(object sender, KeyEventArgs e)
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
            var form = new InvoiceRForm(false);
            form.ShowDialog();
            RefreshGrid();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "InvoiceId"));
        var invoice = m_InvoiceDA.GetInvoiceRSimpleById(invoiceId);
        if (invoice == null)
        {
            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            var form = new InvoiceRForm(false, invoice);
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\RestInvoiceListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInRestInvoiceList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\RestInvoiceListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
