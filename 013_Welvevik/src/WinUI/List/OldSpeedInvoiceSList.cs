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
/// The archive of the shop's quick-sale invoices (OldSpeedInvoice of types S and W, sales and returns;
/// the restaurant's, type D, have their own archive): the invoices above, the items of the
/// focused one below. An archive is not entered by hand, so New and Edit stay hidden; Delete
/// removes an archived invoice with its items.
/// </summary>
public partial class OldSpeedInvoiceSList : MySavedLayoutBaseList
{
    private OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
    private SoftwareSettingDA m_SoftwareSettingDA;
    private SetupNetDA m_SetupNetDA;

    public OldSpeedInvoiceSList(bool viewBottomPanel)
    {
        InitializeComponent();

        m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();

        m_SoftwareSettingDA = new SoftwareSettingDA();

        m_SetupNetDA = new SetupNetDA();

        Text = "لیست بایگانی فروش فوری";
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
        var result = await Task<DataSet>.Run(() => { return m_OldSpeedInvoiceDA.FindDataSetTopInvoiceSDTO(" Where (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'W') "); });
        gridView1.HideLoadingPanel();
        gridControl1.DataSource = result.Tables["OldSpeedInvoiceDT"];
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(gridControl1.DataSource);

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["OldSpeedInvoiceId"].Visible = false;
            gridView1.Columns["OldSpeedInvoiceId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["OldSpeedInvoiceId"].OptionsFilter.AllowFilter = false;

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
        long oldSpeedInvoiceId = -1;
        if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle &&
            gridView1.IsDataRow(rowHandle))
            oldSpeedInvoiceId = Convert.ToInt64(gridView1.GetRowCellValue(rowHandle, "OldSpeedInvoiceId"));

        var items = m_OldSpeedInvoiceDA.FindDownDTOByDapper(oldSpeedInvoiceId);
        gridControl_Down.DataSource = items.Tables["OldSpeedInvoiceItemDT"];
        gridView_Down.ViewCaption = "لیست اقلام فاکتور";
        gridView_Down.PopulateColumns(gridControl_Down.DataSource);
        if (gridView_Down.Columns["OldSpeedInvoiceId"] != null)
            gridView_Down.Columns["OldSpeedInvoiceId"].Visible = false;
    }

    #endregion


    #region Events

    private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        RefreshGridDown();
    }

    private void OldSpeedInvoiceSList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        // An archive takes no new or edited invoices; Delete is hidden in a secondary database.
        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_New.Enabled = false;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Enabled = false;
        if (SplashForm.myDataBase.IndexOf("_") > 0)
        {
            barButtonItem_Delete.Visibility = BarItemVisibility.Never;
            barButtonItem_Delete.Enabled = false;
        }
        else
        {
            barButtonItem_Delete.Visibility = BarItemVisibility.Always;
            barButtonItem_Delete.Enabled = true;
        }

        RestoreSavedPlace(mListLayout);

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void OldSpeedInvoiceSList_FormClosed(object sender, FormClosedEventArgs e)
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

    private void OldSpeedInvoiceSList_KeyDown(object sender, KeyEventArgs e)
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

    protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
    {
        var focusedRowHandle = gridView1.FocusedRowHandle;
        if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                                               !gridView1.IsDataRow(focusedRowHandle))
            return;

        var OldSpeedInvoiceId = Convert.ToInt64(gridView1.GetRowCellValue(focusedRowHandle, "OldSpeedInvoiceId"));

        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
        {
            m_OldSpeedInvoiceDA.Delete(OldSpeedInvoiceId);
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

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\OldSpeedInvoiceSListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInOldSpeedInvoiceSList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\OldSpeedInvoiceSListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;

    private int myGridIndicatorWidth;
}
