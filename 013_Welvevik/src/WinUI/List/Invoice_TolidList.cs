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
using Stimulsoft.Report;

namespace Welvevik.WinUI.List;

/// <summary>
/// The production and disassembly invoices, opened from the main menu. New opens a production or
/// disassembly invoice made from a formula or without one; edit opens the invoice in the form it
/// was made with (an invoice without a formula has TolidFormulaId 0).
/// </summary>
public partial class Invoice_TolidList : MySavedLayoutBaseList
{
    public Invoice_TolidDATA Invoice_Tolid_Data;
    private Invoice_TolidDA m_Invoice_TolidDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;
    private bool _ViewBottomPanel;
    private BarButtonItem barButtonItem_NewTajziyehNoFormul;

    public Invoice_TolidList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_Invoice_TolidDA = new Invoice_TolidDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        _ViewBottomPanel = viewBottomPanel;
        barSubItem_New.Visibility = BarItemVisibility.Always;
        barSubItem_New1.Caption = "فاکتور تولید طبق فرمول";
        barSubItem_New2.Caption = "فاکتور تجزیه طبق فرمول";
        barSubItem_New3.Caption = "فاکتور تولید بدون فرمول";
        barButtonItem_NewTajziyehNoFormul = new BarButtonItem(barManager1, "فاکتور تجزیه بدون فرمول");
        barButtonItem_NewTajziyehNoFormul.ItemClick += (s, e) => NewInvoice('J', false);
        barSubItem_New.AddItem(barButtonItem_NewTajziyehNoFormul);
        // the user's right to invoices without a formula (a supervisor holds every right)
        bool noFormul = HomePageForm.CurrentUser_Data.NewTolid1 || HomePageForm.CurrentUser_Data.SuperVisor;
        barSubItem_New3.Visibility = barButtonItem_NewTajziyehNoFormul.Visibility = noFormul ? BarItemVisibility.Always : BarItemVisibility.Never;
        Text = "فاکتور تولید یا تجزیه";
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
        // The data is loaded on a thread-pool thread. The code after the await resumes on the UI
        // thread, where the grid can be touched safely.
        var result = await Task<List<Invoice_TolidDTO>>.Run(() => { return GetData(); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.ToArray();
        gridControl1.ForceInitialize();
        // Columns are rebuilt from the data on every refresh, so the saved layout and the Invoice_TolidId
        // settings below must be applied again after each reload.
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            // The saved layout is restored before Invoice_TolidId is hidden, so a saved layout can never
            // show or filter that column.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            // Columns["Invoice_TolidId"] is null if the DTO has no such property; the catch below then
            // shows the exception message instead of crashing.
            gridView1.Columns["Invoice_TolidId"].Visible = false;
            gridView1.Columns["Invoice_TolidId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Invoice_TolidId"].OptionsFilter.AllowFilter = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    private List<Invoice_TolidDTO> GetData()
    {
        return m_Invoice_TolidDA.FindDTO(" ORDER BY dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceNumber").ToList();
    }

    #endregion


    #region Events

    private void Invoice_TolidList_Load(object sender, EventArgs e)
    {
        OpenSavedLayouts(myBarLayout, mListLayout);
    }

    private void Invoice_TolidList_FormClosed(object sender, FormClosedEventArgs e)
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

    /// <summary>
    /// F3 focuses the confirm button and sends Enter to press it. This only acts through the
    /// bottom-panel buttons, which the constructor enables only when viewBottomPanel is true.
    /// </summary>
    private void Invoice_TolidList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Print options are read again on every preview, so changes to the shared setup apply
        // without reopening the list.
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
        NewInvoice('T');
    }

    protected override void barSubItem_New1_ItemClick(object sender, ItemClickEventArgs e)
    {
        NewInvoice('T');
    }

    protected override void barSubItem_New2_ItemClick(object sender, ItemClickEventArgs e)
    {
        NewInvoice('J');
    }

    protected override void barSubItem_New3_ItemClick(object sender, ItemClickEventArgs e)
    {
        NewInvoice('T', false);
    }

    /// <summary>
    /// Opens the production ('T') or disassembly ('J') invoice, made from a formula or without
    /// one. The invoice form saves the invoice itself, so the grid is reloaded however it closes.
    /// </summary>
    private void NewInvoice(char invoiceType, bool fromFormula = true)
    {
        try
        {
            if (!fromFormula)
                (invoiceType == 'J' ? (Form)new InvoiceTajziyehNoFormulForm() : new InvoiceTolidNoFormulForm()).ShowDialog();
            else if (invoiceType == 'J')
                new InvoiceTajziyehFromFormulaForm().ShowDialog();
            else
                new InvoiceTolidFromFormulaForm().ShowDialog();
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
        var focusedRowHandle = gridView1.FocusedRowHandle;
        // Nothing is done when no row is focused, when the auto-filter row is focused, or when a
        // group row is focused.
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        // The id is read from the hidden Invoice_TolidId column's display text, so that column must exist
        // in the data source and display as a plain integer, or Convert.ToInt32 throws.
        var Invoice_TolidId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["Invoice_TolidId"]));
        // The row may have been deleted by another user since the grid was loaded; a null result
        // reloads the grid instead of opening the editor.
        var _Invoice_TolidData = m_Invoice_TolidDA.GetInvoice_TolidSimpleById(Invoice_TolidId);
        if (_Invoice_TolidData == null)
        {
            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        try
        {
            // The invoice form updates the invoice itself and reports a concurrent change.
            if (_Invoice_TolidData.TolidFormulaId == 0)
                (_Invoice_TolidData.InvoiceType == 'J' ? (Form)new InvoiceTajziyehNoFormulForm(_Invoice_TolidData) : new InvoiceTolidNoFormulForm(_Invoice_TolidData)).ShowDialog();
            else if (_Invoice_TolidData.InvoiceType == 'J')
                new InvoiceTajziyehFromFormulaForm(_Invoice_TolidData).ShowDialog();
            else
                new InvoiceTolidFromFormulaForm(_Invoice_TolidData).ShowDialog();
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
        // The same focused-row guard as in Edit. Delete does not check RowCount itself, and an
        // empty grid fails IsDataRow.
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var Invoice_TolidId =
                            Convert.ToInt32(
            gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["Invoice_TolidId"]));
        var _Invoice_TolidData = m_Invoice_TolidDA.GetInvoice_TolidWithoutDetailById(Invoice_TolidId);
        if (_Invoice_TolidData == null)
        {
            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            RefreshGrid();
            return;
        }

        // The row is deleted only on OK.
        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_Invoice_TolidDA.Delete(Invoice_TolidId);
            RefreshGrid();
        }
    }

    /// <summary>
    /// The picker's answer: the focused invoice with its items.
    /// </summary>
    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var Invoice_TolidId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "Invoice_TolidId"));
        Invoice_Tolid_Data = m_Invoice_TolidDA.GetInvoice_TolidSimpleById(Invoice_TolidId);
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

    /// <summary> the focused voucher's print </summary>
    private void barButtonItem_Invoice_TolidPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (gridView1.IsDataRow(gridView1.FocusedRowHandle))
            new Forms.PreviewReport.Invoice_Tolid_PreviewReport(Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Invoice_TolidId"))).ShowDialog();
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
    /// The layout file names include the current user's id, so each user keeps a separate grid,
    /// toolbar and window layout. These initializers run before the constructor, so
    /// CurrentUser_Data must already be set.
    /// </summary>
    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Invoice_TolidListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoice_TolidList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\Invoice_TolidListLayout" +
				HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

	private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
